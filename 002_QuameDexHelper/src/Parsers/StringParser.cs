/*
 * Reads values from a flat "name=value;name=value" string that is stored when the parser is built.
 * GetParamValue accepts a name only at the very start or right after a ';', and returns the text
 * up to the next ';' or the end. GetLastValue takes everything after the first match of the name
 * up to just before a later "hash=", or to the end without one. Both return null when the name is
 * absent or slicing throws.
 */
using System;

namespace QuameDex.Helper.Parsers
{
    public class StringParser
    {
        protected string Source { get; set; }
        protected string Separator { get; set; }

        public StringParser(string source)
            : this(source, false, "=")
        { }

        public StringParser(string source, bool notrimming)
            : this(source, notrimming, "=")
        { }

        public StringParser(string source, string separator)
            : this(source, false, separator)
        { }

        /// <summary>
        /// A null source throws here unless notrimming is set. With notrimming, the null is stored,
        /// and the lookups later return null from their catch blocks.
        /// </summary>
        public StringParser(string source, bool notrimming, string separator)
        {
            Separator = separator;

            if (notrimming)
                Source = source;
            else
                Source = source.Trim();
        }

        public string GetParamValue(string paramName)
        {
            string value;
            string fullParamName = paramName + Separator;

            try
            {
                int paramStart = Source.IndexOf(fullParamName);

                if (paramStart == -1)
                    return null;

                // A first hit after index 0 may be a suffix of a longer name. In "a;cid=5;id=7",
                // "id=" is first found inside "cid=", so the search is repeated for ";id=" and the
                // +1 steps over that semicolon, giving "7".
                if (paramStart != 0)
                {
                    paramStart = Source.IndexOf(";" + fullParamName);

                    if (paramStart == -1)
                        return null;

                    paramStart += 1;
                }

                paramStart += fullParamName.Length;

                int paramEnd = Source.IndexOf(';', paramStart);
                paramEnd = paramEnd == -1 ? Source.Length : paramEnd;

                // For x in "x=12;y=3", paramStart is 2 and paramEnd is 4, so Substring returns "12".
                int length = paramEnd - paramStart;

                value = Source.Substring(paramStart, length);
            }
            catch
            {
                value = null;
            }

            return value;
        }

        public string GetLastValue(string paramName)
        {
            string value;
            string fullParamName = paramName + Separator;

            try
            {
                int paramStart = Source.IndexOf(fullParamName);

                if (paramStart == -1)
                    return null;

                paramStart += fullParamName.Length;

                int paramEnd = Source.IndexOf("hash=", paramStart);
                paramEnd = paramEnd == -1 ? Source.Length : paramEnd;

                // With "hash=" the -1 drops the character just before it, normally the ';'. For a
                // in "a=1;b=2;hash=x", paramStart 2 and paramEnd 8 give length 5, so the result is
                // "1;b=2"; without "hash=" the value runs to the end.
                int length = paramEnd - paramStart - (paramEnd == Source.Length ? 0 : 1);

                value = Source.Substring(paramStart, length);
            }
            catch
            {
                value = null;
            }

            return value;
        }
    }
}
