// Stand-in for Mono.Android's Java.Lang.Enum: base of the bindings of Java enums.
// Its constants are made in the stand-in object model on first use; Name/Ordinal/ToString ask it.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Enum");

		public string Name ()
		{
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		public int Ordinal ()
		{
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "ordinal", "()I"));
		}

		public override string ToString ()
		{
			return Name ();
		}
	}
}
