// Stand-in for Unity's prefab assets and Instantiate: reads the XML prefab format that README.md describes
// (one element per GameObject; other elements are components, attributes are fields) and clones object trees,
// pointing the clone's references into the copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace UnityEngine
{
    internal static class Prefab
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static Type FindType(string name)
        {
            Type t;
            if (types.TryGetValue(name, out t)) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
                if (t != null) break;
            }
            if (t == null) throw new Exception("Prefab: unknown component type " + name);
            types[name] = t;
            return t;
        }

        internal static GameObject Load(string file)
        {
            XElement rootEl = XDocument.Load(file).Root;
            List<KeyValuePair<Component, XElement>> pending = new List<KeyValuePair<Component, XElement>>();
            GameObject root = Build(rootEl, null, pending);
            foreach (KeyValuePair<Component, XElement> p in pending)
                foreach (XAttribute a in p.Value.Attributes()) Assign(p.Key, a.Name.LocalName, a.Value, root);
            return root;
        }

        private static GameObject Build(XElement el, Transform parent, List<KeyValuePair<Component, XElement>> pending)
        {
            GameObject g = new GameObject((string)el.Attribute("name") ?? "GameObject", false);
            if (el.Attribute("tag") != null) g.tag = (string)el.Attribute("tag");
            if (el.Attribute("layer") != null) g.layer = int.Parse((string)el.Attribute("layer"));
            if (el.Attribute("active") != null) g.activeFlag = bool.Parse((string)el.Attribute("active"));
            if (el.Attribute("position") != null) g.transform.localPosition = (Vector3)Parse(typeof(Vector3), (string)el.Attribute("position"), null);
            if (el.Attribute("rotation") != null) g.transform.localEulerAngles = (Vector3)Parse(typeof(Vector3), (string)el.Attribute("rotation"), null);
            if (el.Attribute("scale") != null) g.transform.localScale = (Vector3)Parse(typeof(Vector3), (string)el.Attribute("scale"), null);
            if (parent != null) { g.transform.parentT = parent; parent.children.Add(g.transform); }
            foreach (XElement c in el.Elements())
            {
                if (c.Name.LocalName == "GameObject") { Build(c, g.transform, pending); continue; }
                Component comp = Engine.Create(FindType(c.Name.LocalName));
                comp.go = g;
                g.components.Add(comp);
                pending.Add(new KeyValuePair<Component, XElement>(comp, c));
            }
            return g;
        }

        private static void Assign(Component c, string name, string text, GameObject root)
        {
            for (Type t = c.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(c, Parse(f.FieldType, text, root));
                    if (c.prefabFields == null) c.prefabFields = new HashSet<string>();
                    c.prefabFields.Add(name);
                    return;
                }
                PropertyInfo p = t.GetProperty(name, All | BindingFlags.DeclaredOnly);
                if (p != null && p.CanWrite) { p.SetValue(c, Parse(p.PropertyType, text, root)); return; }
            }
            throw new Exception("Prefab: " + c.GetType().Name + " has no field " + name);
        }

        private static object Parse(Type t, string s, GameObject root)
        {
            if (t == typeof(string)) return s;
            if (t.IsArray)
            {
                Type e = t.GetElementType();
                string[] parts = s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Array a = Array.CreateInstance(e, parts.Length);
                for (int i = 0; i < parts.Length; i++) a.SetValue(Parse(e, parts[i], root), i);
                return a;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type e = t.GetGenericArguments()[0];
                IList l = (IList)Activator.CreateInstance(t);
                foreach (string part in s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) l.Add(Parse(e, part, root));
                return l;
            }
            if (t.IsEnum) return Enum.Parse(t, s);
            if (t == typeof(bool)) return bool.Parse(s);
            float[] n = null;
            if (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Color) || t == typeof(Rect) || t == typeof(Quaternion))
                n = s.Split(',').Select(x => float.Parse(x.Trim(), CultureInfo.InvariantCulture)).Concat(new float[4]).ToArray();
            if (t == typeof(Vector2)) return new Vector2(n[0], n[1]);
            if (t == typeof(Vector3)) return new Vector3(n[0], n[1], n[2]);
            if (t == typeof(Vector4)) return new Vector4(n[0], n[1], n[2], n[3]);
            if (t == typeof(Color)) return new Color(n[0], n[1], n[2], s.Split(',').Length > 3 ? n[3] : 1f);
            if (t == typeof(Rect)) return new Rect(n[0], n[1], n[2], n[3]);
            if (t == typeof(Quaternion)) return Quaternion.Euler(n[0], n[1], n[2]);
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                Transform target = s == "." ? root.transform : root.transform.Find(s);
                if (target == null) throw new Exception("Prefab: no object at path " + s + " in " + root.name);
                if (t == typeof(GameObject)) return target.gameObject;
                Component comp = target.gameObject.GetComponent(t);
                if (comp == null) throw new Exception("Prefab: " + s + " has no " + t.Name);
                return comp;
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                // art (clips, textures, materials) is a blank placeholder named by the attribute
                Object o = (Object)Activator.CreateInstance(t, true);
                o.name = s;
                return o;
            }
            return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }

        internal static Object Clone(Object original)
        {
            Transform t = original is GameObject ? ((GameObject)original).transform : ((Component)original).transform;
            return Clone(original, t.localPosition, t.localRotation, false);
        }

        internal static Object Clone(Object original, Vector3 position, Quaternion rotation, bool place)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(src, null, map);
            copy.name = src.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> kv in map.ToArray())
                if (kv.Key is Component && !(kv.Key is Transform)) CopyFields((Component)kv.Key, (Component)kv.Value, map);
            copy.inScene = true;
            Engine.roots.Add(copy);
            if (place) { copy.transform.localPosition = position; copy.transform.localRotation = rotation; }
            if (copy.activeInHierarchy) Engine.Activate(copy);
            return original is GameObject ? copy : map[original];
        }

        private static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(src.name, false);
            g.tag = src.tag; g.layer = src.layer; g.activeFlag = src.activeFlag;
            g.transform.localPosition = src.transform.localPosition;
            g.transform.localRotation = src.transform.localRotation;
            g.transform.localScale = src.transform.localScale;
            if (parent != null) { g.transform.parentT = parent; parent.children.Add(g.transform); }
            map[src] = g; map[src.transform] = g.transform;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component n = Engine.Create(c.GetType());
                n.go = g;
                n.prefabFields = c.prefabFields;
                g.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in src.transform.children) if (!child.destroyed) CopyTree(child.gameObject, g.transform, map);
            return g;
        }

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour) ((Behaviour)to).enabledFlag = ((Behaviour)from).enabledFlag;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Prefab).Assembly;
                foreach (FieldInfo f in t.GetFields(All | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral || typeof(Delegate).IsAssignableFrom(f.FieldType) || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    // Unlike Unity, which also copies private fields marked SerializeField, this
                    // stub copies a private field only when the prefab file set it, so a private
                    // value set only in code keeps whatever the new component was created with.
                    bool serialized = engineType || f.IsPublic || (from.prefabFields != null && from.prefabFields.Contains(f.Name));
                    if (!serialized) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        private static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (v == null) return null;
            Object o = v as Object;
            if (o != null) { Object m; return map.TryGetValue(o, out m) ? m : o; }
            Array a = v as Array;
            if (a != null)
            {
                Array c = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) c.SetValue(Remap(a.GetValue(i), map), i);
                return c;
            }
            if (v is IList && v.GetType().IsGenericType)
            {
                IList l = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in (IList)v) l.Add(Remap(e, map));
                return l;
            }
            // Any other reference, such as a plain class instance or a dictionary, is shared with
            // the original here, while Unity deep-copies fields of serializable classes and does
            // not copy dictionaries.
            return v;
        }
    }
}
