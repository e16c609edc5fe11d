// Stand-in for the Java VM behind Mono.Android's JNI calls: a small object model with no JVM.
// Handles name Java objects (JniObject), classes (JniClass), strings and arrays; field and method ids
// name (class, name, signature); calls go to the JavaSide registered for a class (the device's Java
// library stand-in, e.g. in stubs/Devices), enum constants are made on first use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>A Java class of the stand-in VM, found by its JNI name (e.g. "java/lang/Object").</summary>
	public sealed class JniClass
	{
		internal JniClass (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public IntPtr Handle { get; internal set; }
		/// <summary>Static fields by Java name.</summary>
		public Dictionary<string, object> StaticFields { get; } = new Dictionary<string, object> ();
		/// <summary>Java names of the classes and interfaces this class extends or implements, if a JavaSide says so.</summary>
		public HashSet<string> Supertypes { get; } = new HashSet<string> ();

		public override string ToString () => Name;
	}

	/// <summary>A Java object of the stand-in VM: its class and its instance fields by Java name.</summary>
	public sealed class JniObject
	{
		internal JniObject (JniClass cls, string enumName)
		{
			Class = cls;
			EnumName = enumName;
		}

		public JniClass Class { get; }
		public IntPtr Handle { get; internal set; }
		/// <summary>Instance fields by Java name (values: JniObject, string, int, bool, long, object[] or null).</summary>
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		/// <summary>The constant's name when this object is a Java enum constant, else null.</summary>
		public string EnumName { get; }

		public override string ToString () => EnumName ?? Class.Name.Replace ('/', '.') + "@" + ((long) Handle).ToString ("x");
	}

	/// <summary>
	/// The Java side of one or more classes (what the real device's .jar does). Subclasses in any loaded
	/// assembly (or in an assembly named "Devices") are found by reflection on first use; JNIEnv.RegisterJavaSide
	/// registers one explicitly.
	/// </summary>
	public abstract class JavaSide
	{
		/// <summary>JNI names of the classes this Java side implements.</summary>
		public abstract IEnumerable<string> ClassNames { get; }

		/// <summary>
		/// Runs Java method <paramref name="name"/> (JNI <paramref name="signature"/>, "&lt;init&gt;" for a constructor)
		/// on <paramref name="self"/> (null for a static method, then <paramref name="cls"/> is the class).
		/// Arguments and result are JniObject, string, object[] or boxed primitives. Returns false if there is no such method.
		/// </summary>
		public abstract bool Invoke (JniClass cls, JniObject self, string name, string signature, object[] args, out object result);
	}

	/// <summary>The handle table and member ids of the stand-in VM.</summary>
	static class JniVM
	{
		internal static readonly object Lock = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handleOf = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JniClass> classes = new Dictionary<string, JniClass> ();
		static readonly List<JniMember> members = new List<JniMember> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, List<JavaSide>> sides = new Dictionary<string, List<JavaSide>> ();
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static long nextHandle = 0x1000;
		static bool sidesScanned;

		internal sealed class JniMember
		{
			public JniClass Class;
			public string Name;
			public string Signature;
			public bool IsStatic;
			public bool IsField;
		}

		// ---- handles

		internal static IntPtr NewHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (Lock) {
				if (handleOf.TryGetValue (value, out IntPtr h))
					return h;
				h = new IntPtr (nextHandle += 8);
				objects [h] = value;
				handleOf [value] = h;
				if (value is JniObject o)
					o.Handle = h;
				else if (value is JniClass c)
					c.Handle = h;
				return h;
			}
		}

		internal static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (Lock) {
				if (objects.TryGetValue (handle, out object value))
					return value;
			}
			throw new InvalidOperationException ("JNI stand-in: invalid handle 0x" + ((long) handle).ToString ("x"));
		}

		internal static JniObject DerefObject (IntPtr handle) => Deref (handle) as JniObject;

		internal static JniClass DerefClass (IntPtr handle)
		{
			return Deref (handle) as JniClass ?? throw new InvalidOperationException ("JNI stand-in: handle is not a class");
		}

		// ---- classes and objects

		internal static JniClass FindClass (string name)
		{
			name = name.Replace ('.', '/');
			lock (Lock) {
				if (!classes.TryGetValue (name, out JniClass cls)) {
					cls = new JniClass (name);
					classes [name] = cls;
					NewHandle (cls);
				}
				return cls;
			}
		}

		internal static JniObject NewObject (JniClass cls)
		{
			var o = new JniObject (cls, null);
			NewHandle (o);
			return o;
		}

		internal static JniClass ClassOf (object value)
		{
			switch (value) {
			case JniObject o: return o.Class;
			case string _: return FindClass ("java/lang/String");
			case JniClass _: return FindClass ("java/lang/Class");
			case object[] _: return FindClass ("[Ljava/lang/Object;");
			default: return FindClass ("java/lang/Object");
			}
		}

		/// <summary>The enum constant <paramref name="name"/> of <paramref name="cls"/>, made on first use.</summary>
		internal static JniObject EnumConstant (JniClass cls, string name)
		{
			lock (Lock) {
				if (cls.StaticFields.TryGetValue (name, out object v) && v is JniObject existing)
					return existing;
				var o = new JniObject (cls, name);
				NewHandle (o);
				cls.StaticFields [name] = o;
				return o;
			}
		}

		// ---- member ids

		internal static IntPtr GetMemberId (IntPtr cls, string name, string signature, bool isStatic, bool isField)
		{
			JniClass c = DerefClass (cls);
			string key = c.Name + "\n" + name + "\n" + signature + "\n" + isStatic + "\n" + isField;
			lock (Lock) {
				if (memberIds.TryGetValue (key, out IntPtr id))
					return id;
				members.Add (new JniMember { Class = c, Name = name, Signature = signature, IsStatic = isStatic, IsField = isField });
				id = new IntPtr (members.Count);
				memberIds [key] = id;
				return id;
			}
		}

		internal static JniMember Member (IntPtr id)
		{
			lock (Lock) {
				long i = (long) id;
				if (i < 1 || i > members.Count)
					throw new InvalidOperationException ("JNI stand-in: invalid member id " + i);
				return members [(int) i - 1];
			}
		}

		// ---- peers (managed wrappers of Java objects)

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (Lock)
				peers [handle] = peer;
		}

		internal static Java.Lang.Object GetPeer (IntPtr handle)
		{
			lock (Lock)
				return peers.TryGetValue (handle, out Java.Lang.Object p) ? p : null;
		}

		// ---- managed binding types by Java name

		static Dictionary<string, List<Type>> managedTypes;
		static int scannedAssemblies;

		internal static List<Type> ManagedTypesFor (string javaName)
		{
			lock (Lock) {
				Assembly [] all = AppDomain.CurrentDomain.GetAssemblies ();
				if (managedTypes == null || scannedAssemblies != all.Length) {
					managedTypes = new Dictionary<string, List<Type>> ();
					foreach (Assembly a in all) {
						Type [] types;
						try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
						foreach (Type t in types) {
							var reg = t.GetCustomAttribute<RegisterAttribute> (false);
							if (reg == null || typeof (JavaSide).IsAssignableFrom (t))
								continue;
							if (!managedTypes.TryGetValue (reg.Name, out List<Type> list))
								managedTypes [reg.Name] = list = new List<Type> ();
							list.Add (t);
						}
					}
					scannedAssemblies = all.Length;
				}
				return managedTypes.TryGetValue (javaName, out List<Type> found) ? found : new List<Type> ();
			}
		}

		/// <summary>The Java class name of the nearest [Register]ed class of a managed type.</summary>
		internal static string JavaNameOf (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.Name.Contains ('/'))
					return reg.Name;
			}
			return "java/lang/Object";
		}

		// ---- Java sides

		internal static void RegisterSide (JavaSide side)
		{
			lock (Lock) {
				foreach (string name in side.ClassNames) {
					if (!sides.TryGetValue (name, out List<JavaSide> list))
						sides [name] = list = new List<JavaSide> ();
					if (!list.Contains (side))
						list.Add (side);
				}
			}
		}

		static void ScanSides ()
		{
			lock (Lock) {
				if (sidesScanned)
					return;
				sidesScanned = true;
			}
			try { Assembly.Load ("Devices"); } catch (Exception) { }
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type [] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (Type t in types) {
					if (t.IsAbstract || !typeof (JavaSide).IsAssignableFrom (t) || t.GetConstructor (Type.EmptyTypes) == null)
						continue;
					bool known;
					lock (Lock)
						known = sides.Values.Any (l => l.Any (s => s.GetType () == t));
					if (!known)
						RegisterSide ((JavaSide) Activator.CreateInstance (t));
				}
			}
		}

		internal static bool TryInvoke (JniClass cls, JniObject self, string name, string signature, object [] args, out object result)
		{
			ScanSides ();
			var candidates = new List<JavaSide> ();
			lock (Lock) {
				if (self != null && sides.TryGetValue (self.Class.Name, out List<JavaSide> l1))
					candidates.AddRange (l1);
				if (sides.TryGetValue (cls.Name, out List<JavaSide> l2))
					candidates.AddRange (l2.Where (s => !candidates.Contains (s)));
			}
			foreach (JavaSide side in candidates)
				if (side.Invoke (cls, self, name, signature, args, out result))
					return true;
			result = null;
			return false;
		}

		// ---- enum constants in declaration order, from the managed binding of an enum class

		internal static object [] EnumValues (JniClass cls)
		{
			Type type = ManagedTypesFor (cls.Name).FirstOrDefault (t => typeof (Java.Lang.Enum).IsAssignableFrom (t));
			if (type == null)
				return cls.StaticFields.Values.OfType<JniObject> ().Where (o => o.EnumName != null).Cast<object> ().ToArray ();
			return type.GetProperties (BindingFlags.Public | BindingFlags.Static)
				.Where (p => p.PropertyType == type && p.GetCustomAttribute<RegisterAttribute> () != null)
				.OrderBy (p => p.MetadataToken)
				.Select (p => (object) EnumConstant (cls, p.GetCustomAttribute<RegisterAttribute> ().Name))
				.ToArray ();
		}
	}
}
