/*
 * Wraps script text that is fixed at construction. The private setter keeps callers from changing
 * it afterwards.
 */
namespace Fenvotix.Cde.Client.Models
{
    public sealed class FenvotixManagerCSharpScript
    {
        public FenvotixManagerCSharpScript(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
