// Part of the stand-in for Android's Mono.Android: lets the host program (the device) and the tests
// use the stand-in's internal hooks (acting on views, reading menus and toasts).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AndroidHost")]
