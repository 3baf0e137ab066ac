/*
 * Contract for a disposable session that opens a file, reports a count, updates options and fills
 * records by reference.
 */
using System;
using System.Runtime.InteropServices;

public interface IPageSession : IDisposable
{
	void Open(string filename, [MarshalAs(UnmanagedType.U1)] bool match);

	void Close();

	void Update(ref PageOptions version);

	int GetCount();

	void Fetch(int kind, ref PageRecord info);
}
