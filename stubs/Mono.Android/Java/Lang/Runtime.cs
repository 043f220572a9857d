// Stand-in for java.lang.Runtime (Android host, not available here): the running VM; its memory limit is the process's.
namespace Java.Lang
{
    public sealed class Runtime : Object
    {
        static readonly Runtime current = new Runtime();

        public static Runtime GetRuntime() => current;

        /// <summary>
        /// The heap limit in bytes; a device heap of 256 MB is assumed.
        /// </summary>
        public long MaxMemory() => 256L * 1024 * 1024;
    }
}
