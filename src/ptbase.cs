using Parameters;

namespace Common
{
    /// <summary>Loads the printable records.</summary>
    public static class ptbase
    {
        public enum sqlOpt
        {
            Load
        }

        /// <summary>The record of class T whose key is id, or null when there is none.</summary>
        public static T ADV_GetOBJS_1<T>(string id) where T : class, new()
        {
            T o = new T();
            return !string.IsNullOrEmpty(id) && Mapper.Load(o, id) ? o : null;
        }
    }
}
