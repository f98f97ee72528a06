// 008 and 009 (the dispenser and evaporator libraries of the same accessory controller) build on this
// assembly's GlobalObjects (whose converters are internal) and its address and error tables.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Quasavel.SPEAccessoryController.Dispenser")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Quasavel.SPEAccessoryController.Evaporator")]
