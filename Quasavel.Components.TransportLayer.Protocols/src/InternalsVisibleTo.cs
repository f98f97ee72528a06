using System.Runtime.CompilerServices;

// The client (ObjectInterfaceCommunication) and the device side (SysCon) build and answer packets
// through the internal setters and methods of the protocol classes.
[assembly: InternalsVisibleTo("Quasavel.Components.TransportLayer.ObjectInterfaceCommunication")]
[assembly: InternalsVisibleTo("Quasavel.Components.TransportLayer.SysCon")]
[assembly: InternalsVisibleTo("Quasavel.Tests")]
