/*
 * Describes a manifold by serial number, calibration date and port count as a COM-visible value
 * type. The constructor rejects null strings, and equality compares all three fields by value. The
 * hash adds results computed from the ASCII bytes of both strings to the port count, so
 * GetHashCode depends on both strings being non-null.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;


namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    [ComVisible(true), Guid("5B807E94-4CFA-4C67-99F9-F95673645778")]
    public struct ManifoldInfo
    {
        public String SerialNumber;
        public String CalibrationDate;
        public uint NumberOfPorts;
        public ManifoldInfo(String serialNumber, String calibrationDate, uint numberOfPorts)
        {
            // A null argument raises ArgumentException rather than ArgumentNullException, and
            // empty strings are accepted.
            if (serialNumber == null) throw new ArgumentException("Parameter cannot be null.", "serialNumber");
            if (calibrationDate == null) throw new ArgumentException("Parameter cannot be null.", "calibrationDate");
            this.SerialNumber = serialNumber;
            this.CalibrationDate = calibrationDate;
            this.NumberOfPorts = numberOfPorts;
        }
        public override bool Equals(object obj)
        {
            return (obj is ManifoldInfo && this == (ManifoldInfo)obj);
        }
        public static bool operator ==(ManifoldInfo left, ManifoldInfo right)
        {
            // String == compares contents ordinally, so two instances built from separate but
            // identical strings are equal.
            if ((left.SerialNumber == right.SerialNumber) && (left.CalibrationDate == right.CalibrationDate) && (left.NumberOfPorts == right.NumberOfPorts))
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public static bool operator !=(ManifoldInfo left, ManifoldInfo right)
        {
            if (left == right)
            {
                return (false);
            }
            else
            {
                return (true);
            }
        }
        public override int GetHashCode()
        {
            long hashCode = 0;
            // Encoding.ASCII.GetBytes throws on a null string, and a default-initialized instance
            // or a later field assignment can still hold one. Non-ASCII characters become '?'
            // bytes, so they affect the hash only as that byte.
            hashCode = hashCode + GeneratedAssemblyBaseClass.Add(System.Text.Encoding.ASCII.GetBytes(SerialNumber));
            hashCode = hashCode + GeneratedAssemblyBaseClass.Add(System.Text.Encoding.ASCII.GetBytes(CalibrationDate));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & NumberOfPorts));
            return (Int32)((UInt32)(4294967295) & hashCode);
        }
    }
}
