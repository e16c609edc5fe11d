// Stand-in for Mono.Android's Android.Runtime.JniHandleOwnership: how a wrapper takes over a JNI reference.
// In the stand-in object model references are never released, so the value is only carried along.
namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}
