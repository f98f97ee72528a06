// 012 (the service library of the same controller) shares this assembly's GlobalObjects, whose
// converters (GlobalObjects.Utils) are internal, and the interfaces of the namespaces it does not
// declare itself.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Quasavel.Module.SPEMainController.Service")]
