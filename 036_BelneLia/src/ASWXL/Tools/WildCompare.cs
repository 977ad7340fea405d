/*
 * Matches a string against a wildcard pattern, where '*' stands for any run of characters and '?'
 * for any one character, by walking both strings with pointers until the '\0' that ends a fixed
 * string. The case-insensitive overload repeats the same algorithm and hands off to the exact one
 * when it has nothing to lowercase.
 */
using System;

namespace BelneLia.ASWXL.Tools
{
	/// <summary>
	/// Wildcard string compare.
	/// </summary>
	public unsafe class WildCompare
	{
		public WildCompare()
		{
		}

		public static bool IsWild(string wild)
		{
			return (wild.IndexOfAny(new char[] {'*', '?'}) != -1);
		}

		public static bool Compare (string wildStr, string compareString)
		{
			// With nothing to match, the pattern succeeds only if it is empty or made only of '*'
			// and '?'.
			if (compareString.Length == 0)
				fixed (char *wild = wildStr)
				{
					char *p = wild;
					for ( ; *p == '*' || *p == '?'; ++p);
					return (*p == '\0');
				}

			fixed (char *cp = compareString, wild=wildStr)
			{
				char *c = cp, w = wild;
				char *cp1 = null, mp1 = null;

				// Before the first '*', characters must line up one to one.
				while (*c != '\0' && *w != '*')
				{
					if (*w != *c && *w != '?')
						return false;
					w++;
					c++;
				}

				while (*c != '\0')
				{
					if (*w == '*')
					{
						if (*(++w) == '\0')
							return true;
						// mp1 marks the pattern just after the star, and cp1 marks where the next
						// retry in compareString starts.
						mp1 = w;
						cp1 = c+1;
					}
					else if (*w == *c || *w == '?')
					{
						w++;
						c++;
					}
					else
					{
						// On a mismatch, the last star absorbs one more character. For "a*c"
						// against "abc", 'c' fails on 'b', so the star takes 'b' and 'c' then
						// matches 'c'.
						w = mp1;
						c = cp1++;
					}
				}

				// Trailing stars can match nothing, so the pattern only needs to be used up.
				for ( ; *w == '*'; ++w);
				return (*w == '\0');
			}
		}

        public static bool Compare(string wildString, string compareString, bool ignoreCase)
        {
            if (!ignoreCase || compareString.Length == 0)
                return Compare(wildString, compareString);

            
            fixed (char* cp = compareString)
                fixed (char* wild = wildString)
                {
                    char* c = cp, w = wild;
                    char* cp1 = null, mp1 = null;
                    char testCh, wildCh;

                    while (*c != '\0' && *w != '*')
                    {
                        // Char.ToLower uses the current culture.
                        testCh = Char.ToLower((*c));
                        wildCh = Char.ToLower((*w));
                        if (testCh != wildCh && wildCh != '?')
                            return false;
                        w++;
                        c++;
                    }

                    while (*c != '\0')
                    {
                        if (*w == '*')
                        {
                            if (*(++w) == '\0')
                                return true;
                            mp1 = w;
                            cp1 = c + 1;
                        }
                        else
                        {
                            testCh = Char.ToLower((*c));
                            wildCh = Char.ToLower((*w));
                            if (testCh == wildCh || wildCh == '?')
                            {
                                w++;
                                c++;
                            }
                            else
                            {
                                w = mp1;
                                c = cp1++;
                            }
                        }
                    }

                    for (; *w == '*'; ++w) ;
                    return (*w == '\0');
                }
        }
	}
}
