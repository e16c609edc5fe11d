// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI functions that bindings call.
// There is no JVM: handles, classes, fields and method ids live in the small object model of
// JniObjectModel.cs, and method calls are dispatched by (class, name, signature) to the JavaSide
// registered for the class (the device library's Java side, in stubs/Devices).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		// ---- stand-in extras: what a JavaSide (or a test) uses to reach the object model

		/// <summary>Registers the Java side of some classes (found by reflection otherwise).</summary>
		public static void RegisterJavaSide (JavaSide side)
		{
			JniVM.RegisterSide (side);
		}

		/// <summary>The Java object behind a handle (null for IntPtr.Zero or a non-object).</summary>
		public static JniObject GetJniObject (IntPtr handle)
		{
			return JniVM.DerefObject (handle);
		}

		/// <summary>The Java enum constant className.name, made on first use.</summary>
		public static JniObject GetEnumConstant (string className, string name)
		{
			return JniVM.EnumConstant (JniVM.FindClass (className), name);
		}

		/// <summary>A new Java object of the class (its constructor is not run).</summary>
		public static JniObject NewJniObject (string className)
		{
			return JniVM.NewObject (JniVM.FindClass (className));
		}

		// ---- classes

		public static IntPtr FindClass (string classname)
		{
			return JniVM.FindClass (classname).Handle;
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JniVM.ClassOf (JniVM.Deref (jobject)).Handle;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JniVM.ClassOf (JniVM.Deref (jobject)).Name.Replace ('/', '.');
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			object value = JniVM.Deref (obj);
			if (value == null)
				return false;
			JniClass target = JniVM.DerefClass (clazz);
			JniClass cls = JniVM.ClassOf (value);
			// Without a class hierarchy the stand-in only refuses what a JavaSide said otherwise.
			return cls == target || cls.Supertypes.Count == 0 || cls.Supertypes.Contains (target.Name) || target.Name == "java/lang/Object";
		}

		// ---- references (objects live as long as the stand-in VM)

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// Deleting a reference does nothing, and NewGlobalRef returns the same handle. In JNI each
		/// reference is a distinct handle that must be freed. ToLocalJniHandle below likewise hands
		/// back the object's own handle.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) {}
		public static void DeleteLocalRef (IntPtr jobject) {}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// ---- strings and arrays

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : JniVM.NewHandle (new string (text.AsSpan ()));
		}

		/// <summary>
		/// The transfer argument is ignored and the handle stays usable, whereas Mono.Android
		/// releases a handle passed with TransferLocalRef after reading it.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			object s = JniVM.Deref (value);
			return s == null ? null : s as string ?? s.ToString ();
		}

		/// <summary>
		/// As in GetString, transfer is ignored. Element values are converted with
		/// Convert.ChangeType, and a Java object element gets a new handle wrapped by GetObject.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var items = (object []) JniVM.Deref (array_ptr);
			Array result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (ToManaged (items [i], element_type), i);
			return result;
		}

		internal static IntPtr NewArray (IEnumerable items, Type element_type)
		{
			object [] array = items.Cast<object> ().Select (item => item is IJavaObject jo ? JniVM.Deref (jo.Handle) : item).ToArray ();
			return JniVM.NewHandle (array);
		}

		static object ToManaged (object value, Type type)
		{
			if (value is JniObject || value is JniClass)
				return Java.Lang.Object.GetObject (JniVM.NewHandle (value), JniHandleOwnership.DoNotTransfer, type);
			if (value == null || type.IsInstanceOfType (value))
				return value;
			return Convert.ChangeType (value, type);
		}

		// ---- member ids

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JniVM.GetMemberId (kls, name, signature, false, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JniVM.GetMemberId (kls, name, signature, true, false);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JniVM.GetMemberId (kls, name, signature, false, true);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JniVM.GetMemberId (kls, name, signature, true, true);

		// ---- fields

		static JniObject Target (IntPtr jobject)
		{
			return JniVM.DerefObject (jobject) ?? throw new NullReferenceException ("JNI stand-in: field access on a null or non-object handle");
		}

		static object GetFieldValue (Dictionary<string, object> fields, string name)
		{
			lock (JniVM.Lock)
				return fields.TryGetValue (name, out object v) ? v : null;
		}

		static void SetFieldValue (Dictionary<string, object> fields, string name, object value)
		{
			lock (JniVM.Lock)
				fields [name] = value;
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			return JniVM.NewHandle (GetFieldValue (Target (jobject).Fields, JniVM.Member (jfieldID).Name));
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			return Convert.ToInt32 (GetFieldValue (Target (jobject).Fields, JniVM.Member (jfieldID).Name) ?? 0);
		}

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID)
		{
			return Convert.ToBoolean (GetFieldValue (Target (jobject).Fields, JniVM.Member (jfieldID).Name) ?? false);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			SetFieldValue (Target (jobject).Fields, JniVM.Member (jfieldID).Name, JniVM.Deref (val));
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
		{
			SetFieldValue (Target (jobject).Fields, JniVM.Member (jfieldID).Name, val);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val)
		{
			SetFieldValue (Target (jobject).Fields, JniVM.Member (jfieldID).Name, val);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			JniClass cls = JniVM.DerefClass (jclass);
			var field = JniVM.Member (jfieldID);
			object value = GetFieldValue (cls.StaticFields, field.Name);
			// A static field typed as its own class is an enum constant: it is made on first read.
			if (value == null && field.Signature == "L" + cls.Name + ";" && !cls.StaticFields.ContainsKey (field.Name))
				value = JniVM.EnumConstant (cls, field.Name);
			return JniVM.NewHandle (value);
		}

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID)
		{
			return Convert.ToInt32 (GetFieldValue (JniVM.DerefClass (jclass).StaticFields, JniVM.Member (jfieldID).Name) ?? 0);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			SetFieldValue (JniVM.DerefClass (jclass).StaticFields, JniVM.Member (jfieldID).Name, JniVM.Deref (val));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val)
		{
			SetFieldValue (JniVM.DerefClass (jclass).StaticFields, JniVM.Member (jfieldID).Name, val);
		}

		// ---- object creation

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			return JniVM.NewObject (JniVM.DerefClass (jclass)).Handle;
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			return JniVM.NewObject (JniVM.FindClass (JniVM.JavaNameOf (type))).Handle;
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			var ctor = JniVM.Member (constructorId);
			Dispatch (instance, JniVM.DerefClass (jclass), "<init>", ctor.Signature, constructorParameters, false);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			JniObject o = Target (instance);
			Dispatch (instance, o.Class, "<init>", jniCtorSignature, constructorParameters, false);
		}

		// ---- calls

		static object Call (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue [] parms, bool isStatic)
		{
			var m = JniVM.Member (jmethod);
			JniClass cls = jclass != IntPtr.Zero ? JniVM.DerefClass (jclass) : m.Class;
			return Dispatch (jobject, cls, m.Name, m.Signature, parms, isStatic);
		}

		static unsafe JValue [] Copy (JValue* parms, IntPtr jmethod)
		{
			int n = JniSignature.ParameterTypes (JniVM.Member (jmethod).Signature).Count;
			var result = new JValue [n];
			for (int i = 0; i < n; i++)
				result [i] = parms [i];
			return result;
		}

		static object Dispatch (IntPtr jobject, JniClass cls, string name, string signature, JValue [] parms, bool isStatic)
		{
			List<string> types = JniSignature.ParameterTypes (signature);
			var args = new object [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = JniSignature.Decode (types [i], parms != null && i < parms.Length ? parms [i].value : 0);
			object self = isStatic ? null : JniVM.Deref (jobject);
			if (!isStatic && self == null)
				throw new NullReferenceException ("JNI stand-in: " + cls.Name + "." + name + " called on null");

			if (JniVM.TryInvoke (cls, self as JniObject, name, signature, args, out object result))
				return result;
			if (Builtin (cls, self, name, signature, args, out result))
				return result;
			throw new InvalidOperationException ("JNI stand-in: no Java side for " + cls.Name.Replace ('/', '.') + "." + name + signature);
		}

		/// <summary>What every Java object and enum has without a JavaSide.</summary>
		static bool Builtin (JniClass cls, object self, string name, string signature, object [] args, out object result)
		{
			result = null;
			var jo = self as JniObject;
			switch (name) {
			// Any constructor without a JavaSide succeeds and leaves the object's fields unset, so
			// they read back as null, 0 or false.
			case "<init>":
				return true;
			case "name" when jo?.EnumName != null && args.Length == 0:
				result = jo.EnumName;
				return true;
			case "toString" when args.Length == 0 && self != null:
				result = self.ToString ();
				return true;
			case "ordinal" when jo?.EnumName != null:
				result = Array.IndexOf (JniVM.EnumValues (jo.Class), jo);
				return true;
			// Hash codes come from .NET GetHashCode, so a string's value can differ from Java's
			// String.hashCode.
			case "hashCode" when args.Length == 0 && self != null:
				result = self.GetHashCode ();
				return true;
			case "equals" when args.Length == 1 && self != null:
				result = ReferenceEquals (self, args [0]) || (self is string s && s.Equals (args [0]));
				return true;
			// Any class without a JavaSide answers describeContents with 0, whether or not it is
			// Parcelable.
			case "describeContents" when args.Length == 0:
				result = 0;
				return true;
			case "values" when self == null && args.Length == 0:
				result = JniVM.EnumValues (cls);
				return true;
			case "valueOf" when self == null && args.Length == 1 && args [0] is string constant:
				object [] values = JniVM.EnumValues (cls);
				result = values.Cast<JniObject> ().FirstOrDefault (v => v.EnumName == constant);
				// A missing constant throws .NET ArgumentException here, where Java's Enum.valueOf
				// throws IllegalArgumentException.
				if (result == null)
					throw new ArgumentException ("No enum constant " + cls.Name.Replace ('/', '.') + "." + constant);
				return true;
			}
			return false;
		}

		static IntPtr ObjectResult (object value) => JniVM.NewHandle (value);
		static int IntResult (object value) => value == null ? 0 : Convert.ToInt32 (value);
		static bool BooleanResult (object value) => value != null && Convert.ToBoolean (value);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => ObjectResult (Call (jobject, IntPtr.Zero, jmethod, null, false));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => ObjectResult (Call (jobject, IntPtr.Zero, jmethod, parms, false));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => ObjectResult (Call (jobject, IntPtr.Zero, jmethod, Copy (parms, jmethod), false));

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => IntResult (Call (jobject, IntPtr.Zero, jmethod, null, false));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => IntResult (Call (jobject, IntPtr.Zero, jmethod, parms, false));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntResult (Call (jobject, IntPtr.Zero, jmethod, Copy (parms, jmethod), false));

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => BooleanResult (Call (jobject, IntPtr.Zero, jmethod, null, false));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => BooleanResult (Call (jobject, IntPtr.Zero, jmethod, parms, false));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => BooleanResult (Call (jobject, IntPtr.Zero, jmethod, Copy (parms, jmethod), false));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null, false);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, IntPtr.Zero, jmethod, parms, false);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, IntPtr.Zero, jmethod, Copy (parms, jmethod), false);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => ObjectResult (Call (jobject, jclass, jmethod, null, false));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => ObjectResult (Call (jobject, jclass, jmethod, parms, false));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => ObjectResult (Call (jobject, jclass, jmethod, Copy (parms, jmethod), false));

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntResult (Call (jobject, jclass, jmethod, null, false));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => IntResult (Call (jobject, jclass, jmethod, parms, false));
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntResult (Call (jobject, jclass, jmethod, Copy (parms, jmethod), false));

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => BooleanResult (Call (jobject, jclass, jmethod, null, false));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => BooleanResult (Call (jobject, jclass, jmethod, parms, false));
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => BooleanResult (Call (jobject, jclass, jmethod, Copy (parms, jmethod), false));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null, false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (jobject, jclass, jmethod, parms, false);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jclass, jmethod, Copy (parms, jmethod), false);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => ObjectResult (Call (IntPtr.Zero, jclass, jmethod, null, true));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => ObjectResult (Call (IntPtr.Zero, jclass, jmethod, parms, true));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => ObjectResult (Call (IntPtr.Zero, jclass, jmethod, Copy (parms, jmethod), true));
	}

	/// <summary>Reads JNI type signatures such as "(Lcom/x/Y;IZ)Ljava/lang/String;".</summary>
	static class JniSignature
	{
		internal static List<string> ParameterTypes (string signature)
		{
			var result = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i > 0 && i < signature.Length && signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				result.Add (signature.Substring (start, i - start));
			}
			return result;
		}

		internal static object Decode (string type, long raw)
		{
			switch (type [0]) {
			case 'Z': return raw != 0;
			case 'B': return (sbyte) raw;
			case 'C': return (char) raw;
			case 'S': return (short) raw;
			case 'I': return (int) raw;
			case 'J': return raw;
			case 'F': return BitConverter.Int32BitsToSingle ((int) raw);
			case 'D': return BitConverter.Int64BitsToDouble (raw);
			default: return JniVM.Deref (new IntPtr (raw));
			}
		}
	}
}
