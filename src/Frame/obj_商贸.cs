using System;
using Parameters;

namespace Frame
{
    /// <summary>The trade records: loads an o_X of Parameters by its class name and key.</summary>
    public class obj_商贸
    {
        /// <summary>The record of class typeName whose key is id, or null when there is none.</summary>
        public object Get_Object(string typeName, string id)
        {
            Type type = typeof(Mapper).Assembly.GetType("Parameters." + typeName);
            if (type == null || string.IsNullOrEmpty(id)) return null;
            object o = Activator.CreateInstance(type);
            return Mapper.Load(o, id) ? o : null;
        }
    }
}
