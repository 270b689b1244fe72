// Stand-in for DevExpress (DevExpress.Skins): not served here and not runnable on Mono.
// It records the skin names that a registered skin assembly declares (its SkinInfoN pairs); it paints nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public List<string> Skins { get; } = new List<string>();

        public void RegisterAssembly(Assembly assembly)
        {
            foreach (Type type in assembly.GetExportedTypes())
            {
                if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                object holder = null;
                foreach (PropertyInfo property in type.GetProperties())
                {
                    if (!property.Name.StartsWith("SkinInfo") || property.PropertyType != typeof(string[]))
                        continue;
                    holder = holder ?? Activator.CreateInstance(type);
                    string[] info = (string[])property.GetValue(holder);
                    if (info != null && info.Length > 0 && !Skins.Contains(info[0]))
                        Skins.Add(info[0]);
                }
            }
        }
    }
}
