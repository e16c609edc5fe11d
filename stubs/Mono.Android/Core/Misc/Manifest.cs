// Stand-in for Android's Android.Manifest.Permission constants (Mono.Android API).
namespace Android
{
    public sealed partial class Manifest
    {
        public sealed partial class Permission
        {
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
            public const string Bluetooth = "android.permission.BLUETOOTH";
            public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
            public const string BroadcastSticky = "android.permission.BROADCAST_STICKY";
            public const string Camera = "android.permission.CAMERA";
            public const string ChangeWifiState = "android.permission.CHANGE_WIFI_STATE";
            public const string DeletePackages = "android.permission.DELETE_PACKAGES";
            public const string Flashlight = "android.permission.FLASHLIGHT";
            public const string InstallPackages = "android.permission.INSTALL_PACKAGES";
            public const string Internet = "android.permission.INTERNET";
            public const string MountUnmountFilesystems = "android.permission.MOUNT_UNMOUNT_FILESYSTEMS";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string RequestInstallPackages = "android.permission.REQUEST_INSTALL_PACKAGES";
            public const string Vibrate = "android.permission.VIBRATE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}
