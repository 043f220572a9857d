// Stand-in for java.security.KeyStore (Android host, not available here): a store of keys by alias; the host's Android key store holds none.
using System.Collections.Generic;

namespace Java.Security
{
    public class KeyStore : Java.Lang.Object
    {
        readonly Dictionary<string, IKey> keys = new Dictionary<string, IKey>();

        KeyStore()
        {
        }

        public static KeyStore GetInstance(string type)
        {
            return new KeyStore();
        }

        public void Load(KeyStore.ILoadStoreParameter param)
        {
        }

        public bool IsKeyEntry(string alias)
        {
            return keys.ContainsKey(alias);
        }

        public IKey GetKey(string alias, char[] password)
        {
            return keys.TryGetValue(alias, out IKey key) ? key : null;
        }

        public void DeleteEntry(string alias)
        {
            keys.Remove(alias);
        }

        public interface ILoadStoreParameter : Android.Runtime.IJavaObject
        {
        }
    }
}
