// Stand-in for Java.Interop.IJavaPeerable (Android host, not available here): a managed object that stands for a Java instance.
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }
}
