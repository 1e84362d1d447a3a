/*
 * Splits text on separator strings fixed at construction and returns the first non-empty piece; a
 * helper replaces text inside a caller's StringBuilder and returns the result.
 */
namespace App.Text
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text;

    internal partial class StringTransformer
    {
        private string[] separators;
        private List<string> entries;

        public StringTransformer(params string[] separators)
        {
            this.separators = separators;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReplaceAndGetText(StringBuilder builder, string oldValue, string newValue)
        {
            // This changes the caller's builder itself, so later uses of it see the replaced
            // content.
            builder.Replace(oldValue, newValue);
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExtractFirstSegment(string text)
        {
            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    return text;
                }
                // Empty pieces are dropped, so ",a,b" with separator "," gives "a"; text made only
                // of separators yields no pieces, the index throws, and the original text is
                // returned.
                text = text.Split(this.separators, StringSplitOptions.RemoveEmptyEntries)[0];
            }
            catch
            {
            }
            return text;
        }
    }
}
