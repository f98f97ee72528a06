/*
 * Lists the reagent pump fault codes as ushort values numbered consecutively from 0x0f01 to
 * 0x0f06, so the enum converts to a 16-bit code with a plain cast.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.SPEAccessoryController.Service.IReagentPumpNamespace
{
[ComVisible(true), Guid("08258D41-59A9-482C-90A9-EDD6BFFE8AB3")]
public enum Error : ushort
{
    FluidSourceNotSelected = 0x0f01,
    InvalidFlowRate = 0x0f02,
    InvalidVolume = 0x0f03,
    OperationAborted = 0x0f04,
    BottleSensorNotAvailable = 0x0f05,
    SourceNotAvailable = 0x0f06,
};
}
