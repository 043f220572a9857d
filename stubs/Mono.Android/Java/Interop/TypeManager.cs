// Stand-in for Java.Interop.TypeManager (Android host, not available here): maps Java class names to managed types.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        /// <summary>
        /// With no JVM no Java class names come in to be mapped, so the lookups are not kept.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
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
