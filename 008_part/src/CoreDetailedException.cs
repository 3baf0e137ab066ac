/*
 * Passes a source file, line, method and inner exception unchanged to the CoreException base.
 */
using Lorvolin.Core;
using System;
using System.Reflection;

public class CoreDetailedException : CoreException
{
    public CoreDetailedException(string fileName, int lineNo, MethodBase methodBase, Exception ex) : base(fileName, lineNo, methodBase, ex) { }
}
