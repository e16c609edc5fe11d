// The app's MainService service-reference types are 003's MainSvc contract types
// (003_MainSvc/src/ServiceInterfaces.cs); this alias lets the qualified MainService.* names reach them.
global using MainService = global::MainSvc;
