/*
 * Event data pairing a selected compiler error with a CompilationException. Both are public
 * fields: the parameterless constructor leaves them null, and the other constructor sets them
 * together.
 */
using System;
using System.CodeDom.Compiler;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for CompileErrorSelectedArgs.
	/// </summary>
	public class CompileErrorSelectedArgs : EventArgs
	{
		public CompilerError CompileError;
		public CompilationException CompilationException;

		public CompileErrorSelectedArgs()
		{
		}

		public CompileErrorSelectedArgs(CompilerError compileError, CompilationException compilationException)
		{
			CompileError = compileError;
			CompilationException = compilationException;
		}
	}
}
