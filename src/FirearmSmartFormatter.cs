/*
 * Normalizes the capitalization of product text word by word. Each space-separated token is
 * checked in a fixed order: a known brand, caliber, bullet or gauge spelling replaces it; grain
 * weights are lowercased; magnifications, thread patterns, barrel lengths, fully uppercase tokens
 * and tokens with digits stay as written; anything else is title-cased. The lists are only read,
 * and the class keeps no other state.
 */
using System;
using System.Collections.Generic;

namespace BravoTix
{
    public static class FirearmSmartFormatter
    {
        /// <summary>
        /// Each entry is matched against a whole token, ignoring case, and the stored spelling goes
        /// into the output, so "GLOCK" becomes "Glock".
        /// </summary>
        private static readonly List<string> KnownBrands = new List<string>
    {
        "Magpul",
        "Leupold",
        "Vortex",
        "Holosun",
        "Trijicon",
        "Glock",
        "CZ",
        "Ruger",
        "Savage",
        "Sako",
        "Howa",
        "Hornady",
        "Federal",
        "Winchester",
        "BCM",
        "Sig",
        "Sig Sauer",
        "Remington",
        "Beretta",
        "Walther",
        "Springfield",
        "Nikon",
        "Bushnell",
        "Steiner",
        "Kahles"
    };
        private static readonly List<string> KnownCalibers = new List<string>
{
    ".22LR", ".22MAG", ".223", ".243", ".270", ".300AAC", ".300BLK",
    ".308WIN", ".357MAG", ".40S&W", ".45ACP",
    "5.56", "7.62", "7.62X39", "9MM", "10MM",
    "6.5CM", "6.5CREEDMOOR", "6.5X55", "4.6X30"
};
        private static readonly List<string> BulletTypes = new List<string>
{
    "FMJ", "JHP", "JSP", "ELD-X", "V-MAX", "TSX", "TTSX", "BTHP", "OTM"
};
        private static readonly List<string> ShotgunGauges = new List<string>
{
    "12GA", "20GA", ".410"
};
        public static string Format(string s)
        {
            // Null, empty and whitespace-only input come back unchanged.
            if (string.IsNullOrWhiteSpace(s))
                return s;

            // Splitting on single spaces keeps empty entries for runs of spaces, which are skipped
            // below and rejoined, so the original spacing survives.
            string[] parts = s.Split(' ');

            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i];
                if (p.Length == 0)
                    continue;
                string upper = p.ToUpper();

                // Known words are checked before every other rule, so "SIG" becomes "Sig" even
                // though fully uppercase tokens are otherwise kept.
                string known = FindKnown(KnownBrands, p)
                    ?? FindKnown(KnownCalibers, upper)
                    ?? FindKnown(BulletTypes, upper)
                    ?? FindKnown(ShotgunGauges, upper);
                if (known != null)
                {
                    parts[i] = known;
                    continue;
                }
                // For example, "55GR" becomes "55gr".
                if (IsGrainWeight(p))
                {
                    parts[i] = p.ToLower();
                    continue;
                }
                // This check and the next two keep a token untouched: "3-9x40" as a magnification,
                // "1/2x28" as a thread pattern, and a token ending in a double quote, such as 16",
                // as a barrel length.
                if (IsMagnification(p))
                {
                    parts[i] = p;
                    continue;
                }

                if (IsThreadPattern(p))
                {
                    parts[i] = p;
                    continue;
                }

                if (IsBarrelLength(p))
                {
                    parts[i] = p;
                    continue;
                }

                // A token whose letters are all uppercase, or one with no letters such as "&", is
                // kept, so acronyms like "AR" survive.
                if (IsAllUpper(p))
                {
                    parts[i] = p;
                    continue;
                }
                // Any other token containing a digit is also left alone, such as "3-9X40" with a
                // capital X.
                if (ContainsDigit(p))
                {
                    parts[i] = p;
                    continue;
                }

                if (p.IndexOf('-') > -1)
                {
                    string[] sub = p.Split('-');
                    bool allSubUpper = true;
                    foreach (var subWord in sub)
                    {
                        if (!IsAllUpper(subWord))
                        {
                            allSubUpper = false;
                            break;
                        }
                    }
                    if (allSubUpper)
                    {
                        parts[i] = p;
                        continue;
                    }
                }

                {
                    // Fallback title case: "rifle" and "bOLT" become "Rifle" and "Bolt".
                    char firstLetter = char.ToUpper(p[0]);
                    string rest = p.Length > 1 ? p.Substring(1).ToLower() : "";
                    parts[i] = firstLetter + rest;
                }
            }
            return string.Join(" ", parts);
        }
        private static string FindKnown(List<string> list, string value)
        {
            foreach (var item in list)
            {
                if (string.Equals(value, item, StringComparison.OrdinalIgnoreCase))
                    return item;
            }
            return null;
        }
        private static bool IsAllUpper(string s)
        {
            foreach (char c in s)
            {
                if (char.IsLetter(c) && !char.IsUpper(c))
                    return false;
            }
            return true;
        }

        private static bool ContainsDigit(string s)
        {
            foreach (char c in s)
            {
                if (char.IsDigit(c))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The token needs at least one character before the "gr" suffix, and those characters must
        /// all be digits: "150gr" passes, while "gr" and "1.5gr" do not.
        /// </summary>
        private static bool IsGrainWeight(string s)
        {
            if (s.Length < 3)
                return false;
            if (!s.EndsWith("gr", StringComparison.OrdinalIgnoreCase))
                return false;
            for (int i = 0; i < s.Length - 2; i++)
            {
                if (!char.IsDigit(s[i]))
                    return false;
            }
            return true;
        }

        private static bool IsMagnification(string s)
        {
            // The token needs a lowercase x and a hyphen, and neither may be the first character.
            if (ContainsDigit(s) && s.IndexOf('x') > 0 && s.IndexOf('-') > 0)
                return true;
            return false;
        }

        private static bool IsThreadPattern(string s)
        {
            return (s.IndexOf('/') > 0 && s.IndexOf('x') > 0);
        }

        private static bool IsBarrelLength(string s)
        {
            if (s.EndsWith("\""))
                return true;
            return false;
        }
    }
}
