/*
 * Declares a delegate type for calls with one by-reference argument.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Microsoft.QualityTools.Testing.Fakes.Delegates
{
    [DebuggerNonUserCode]
    public static class CefSharpWinFormsDelegates
    {
        /// <summary>
        /// Handlers may reassign msg, and the caller sees the change.
        /// </summary>
        public delegate R Ref0Func3<TRef0, T1, R>(ref TRef0 msg, T1 keyData);
    }
}
