using System;
using System.Reflection;

/// <summary>
/// 例外クラス
/// </summary>
public class	ExtendedCoreException
				: Lorvolin.Core.CoreException
{
	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="method">例外を送出した箇所</param>
	/// <param name="e">原因となった例外</param>
	public	ExtendedCoreException(string							file,
						   int								line,
						   MethodBase						method,
						   System.Exception					e)
		: base(file, line, method, e)
	{
	}
}
