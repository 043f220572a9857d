// Stand-in for Java.Interop.TypeManager (Android host, not available here): maps Java class names to managed types.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (packageLookups)
                for (int i = 0; i < packages.Length; i++)
                    packageLookups[packages[i]] = lookups[i];
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (string mapping in mappings) {
                int colon = mapping.IndexOf(':');
                if (string.CompareOrdinal(mapping, 0, javaType, 0, colon) == 0 && javaType.Length == colon)
                    return mapping.Substring(colon + 1);
            }
            return null;
        }
    }
}
