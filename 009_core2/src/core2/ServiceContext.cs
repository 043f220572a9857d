/*
 * Identifies a service call by a fresh GUID string from New; default(ServiceContext) leaves hash
 * null.
 */
using System;
namespace core2
{
    public struct ServiceContext
    {
        public readonly string hash;

        internal ServiceContext(int unused)
        {
            this.hash = Guid.NewGuid().ToString();
        }

        public static ServiceContext New
        {
            get
            {
                return new ServiceContext(0);
            }
        }
    }
}
