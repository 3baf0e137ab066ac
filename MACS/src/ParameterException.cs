/// <summary>
/// Exception type derived from CoreException with no added state; each of its four constructors
/// passes its arguments (message, error number, file, line, inner exception) straight to the
/// matching base constructor.
/// </summary>
public class ParameterException : Lorvolin.Core.CoreException
{
	public ParameterException( int _exno, System.Exception _innerException )
	: base(_exno, _innerException )
	{
	}

	public ParameterException( string _msg, System.Exception _innerException )
	: base(_msg, _innerException )
	{
	}

	public ParameterException( string _msg, int _exno, System.Exception _innerException )
	: base(_msg, _exno, _innerException )
	{
	}

	public ParameterException( string _msg, int _exno, string _file, int _line, System.Exception _innerException)
	: base( _msg, _exno, _file, _line, _innerException )
	{
	}
}
