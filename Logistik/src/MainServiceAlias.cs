// The app's MainService service-reference types are MainSvc's contract types
// (MainSvc/src/ServiceInterfaces.cs); this alias lets the qualified MainService.* names reach them.
global using MainService = global::MainSvc;
