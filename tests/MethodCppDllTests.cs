/*
 * Passes as long as sending text with non-ASCII letters to handle 42 raises no exception.
 */
namespace ScintillaNet
{
    using System;
    using Xunit;

    public class MethodCppDllTests
    {
        [Fact]
        public void SendMessageToStudioSendsNonAsciiText()
        {
            MethodCppDll.SendMessageToStudio((IntPtr)42, 1, "Straße naïve");
        }
    }
}
