using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;
namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// HarpAddress class provides an absolute address more famillar to DcModule
	/// and HamOS.  This way the user can specify a module id, nodeId, and objectId
	/// to communicate with
	/// </summary>
	[Guid("9002B9C2-5D28-4CFF-8A47-C58A908E36F3"),
		ComVisible(true),
		ClassInterface(ClassInterfaceType.AutoDual)]
	public class HarpAddress
		: IHarpAddress
	{

		// sizeof(UInt16[]) == 2
		private static UInt16 ObjectComponentSize = 2;
		// sizeof(UInt16) * Number of Address Elements == 6
		private static UInt16 HarpAddressSize =  6;

		// Index of ModuleId
		private const Byte mModuleIdIndex = 0;
		// Index of NodeId
		private const Byte mNodeIdIndex = 1;
		// Index of ObjectId
		private const Byte mObjectIdIndex = 2;

		// storage class for the address
		private UInt16[] mAddress = new UInt16[HarpAddressSize / ObjectComponentSize];
		#region Construction / Destruction
		/// <summary>
		/// Constructor for the HarpAddress class
		/// </summary>
		public HarpAddress()
		{
			// empty intentionally
		}

		/// <summary>
		/// Constructor for the HarpAddress class
		/// </summary>
		/// <param name="moduleID">The module id of the HarpAddress</param>
		/// <param name="nodeID">The node id of the HarpAddress</param>
		/// <param name="objectID">The object id of the HarpAddress</param>
		public HarpAddress(UInt16 moduleID, UInt16 nodeID, UInt16 objectID)
		{
			// The three ids land in the fixed three-slot array, so each setter only overwrites one
			// slot and the order of these calls does not matter.
			ModuleID = moduleID;

			NodeID = nodeID;

			ObjectID = objectID;
		}

		/// <summary>
		/// Constructor for the HarpAddress class
		/// </summary>
		/// <param name="address">
		/// A "." delimited string in the form 0x0000.0000.0000 containing
		/// the address for moduleId nodeId and objectID respectivly
		/// </param>
		public HarpAddress(string address)
		{
			// clean data
			address = address.Replace("0x", "");
			// Only the prefixes are removed; other text such as spaces is left for
			// Convert.ToUInt16 to reject with a FormatException.
			address = address.Replace("0X", "");

			// split data
			string[] ids = address.Split(new char[] { '.' });

			// Each part is parsed as hex, so "0x0010.0002.0003" gives module 16, node 2, object 3;
			// fewer than three parts throw IndexOutOfRangeException and extra parts are ignored.
			ModuleID = Convert.ToUInt16(ids[0], 16);
			NodeID = Convert.ToUInt16(ids[1], 16);
			ObjectID = Convert.ToUInt16(ids[2], 16);
		}

		/// <summary>
		/// Copty Constructor for the HarpAddress class
		/// </summary>
		/// <param name="address">The harpAddress to copy</param>
		public HarpAddress(HarpAddress address)
		{
			// Copies the values, not the array, so later changes to either address do not affect
			// the other.
			ModuleID = address.ModuleID;
			NodeID = address.NodeID;
			ObjectID = address.ObjectID;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the module id
		/// </summary>
		public UInt16 ModuleID
		{
			// Index 0 of the backing array; GetBytes and SetData rely on module, node and object
			// being stored in this order.
			get { return mAddress[mModuleIdIndex]; }
			set { mAddress[mModuleIdIndex] = value; }
		}

		/// <summary>
		/// Gets or sets the node id
		/// </summary>
		public UInt16 NodeID
		{
			get { return mAddress[mNodeIdIndex]; }
			set { mAddress[mNodeIdIndex] = value; }
		}

		/// <summary>
		/// Gets or sets the object id
		/// </summary>
		public UInt16 ObjectID
		{
			get { return mAddress[mObjectIdIndex]; }
			set { mAddress[mObjectIdIndex] = value; }
		}

		/// <summary>
		/// Returns the harpAddress Size in bytes
		/// </summary>
		internal static UInt16 Size
		{
			// Six bytes, two per element; SetData returns this value so callers can advance their
			// offset past the address.
			get { return HarpAddressSize; }
		}
        #endregion

        #region Private Methods

        /// <summary>
		/// Gets a byte array representating the address
		/// </summary>
		/// <returns></returns>
		internal virtual Byte[] GetBytes()
		{
			// Each element is written with BitConverter, so the byte order follows the machine;
			// module 0x1234 becomes 34 12 on a little-endian host.
			Byte[] data = new Byte[Size];

			// address elements are each 16bits
			for (int i = 0; i < mAddress.Length; i++)
			{
				// convert the address element to bytes
				Byte[] addressBuffer = BitConverter.GetBytes(mAddress[i]);

				// copy the address elements (2 bytes) to the data bufferat the
				// appropriate offset
				Array.Copy(addressBuffer, 0, data, i * ObjectComponentSize, addressBuffer.Length);
			}

			// Layout is module at bytes 0-1, node at 2-3 and object at 4-5.
			return data;
		}

		/// <summary>
		/// Converts a a byte array to a harpAddress
		/// </summary>
		/// <param name="data">the byte to convert</param>
		/// <param name="offset">offset of the byte array</param>
		/// <returns></returns>
		internal Int32 SetData(byte[] data, Int32 offset)
		{
			// check param
			if (data == null)
				throw new ArgumentNullException("data");

			// check param
			if (data.Length - offset < Size)
				throw new ArgumentException("\"data\" is not of the correct size");

			// address elements are each 16bits
			for (int i = 0; i < mAddress.Length; i++)
			{
				// convert from bytes to address elements
				ProtocolBitConverter.BytesToUInt16(out mAddress[i],
				 data, offset + (i * ObjectComponentSize));
			}

			// Always reports six bytes consumed; a negative offset is not caught by the length
			// check and fails later when the bytes are read.
			return Size;
		}
        #endregion

        #region Public Methods
		/// <summary>
		/// Parses a string in the form 0x0000.0000.0000 into the address elements
		/// </summary>
		/// <param name="address">The string representing the harpAddress</param>
		/// <returns>returns true if address was parsed successfully</returns>
		public bool TryParse(string address)
		{
			// parse the address
			string[] ids = address.Replace("0x", string.Empty).Split(new char[] { '.' });
			// check for proper parsing
			if (ids.Length != 3)
				return false;

			// Every element is parsed even after an earlier failure, and each parse writes
			// straight into the address, so a partly parsed value exists until the reset below.
			Boolean failed = false;

			// parse each address element
			failed |= !ProtocolBitConverter.TryParse(ids[0], NumberStyles.HexNumber, out mAddress[mModuleIdIndex]);
			// The HexNumber style does not accept a "0x" prefix, which is why it is removed before
			// splitting; an uppercase "0X" is not removed here, so such a string fails.
			failed |= !ProtocolBitConverter.TryParse(ids[1], NumberStyles.HexNumber, out mAddress[mNodeIdIndex]);
			// Values above 0xFFFF fail to parse rather than wrapping.
			failed |= !ProtocolBitConverter.TryParse(ids[2], NumberStyles.HexNumber, out mAddress[mObjectIdIndex]);

			// if there was a problem than reset otherwise return true
			if (failed)
			{
				// A failed parse leaves the address as 0x0000.0x0000.0x0000 rather than its
				// previous value.
				ModuleID = 0;
				NodeID = 0;
				ObjectID = 0;

				// A string with other than three parts returns false earlier, without the reset,
				// so the old address stays intact in that case.
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Returns a string in the form 0x0000.0000.0000 of the HarpAddress
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// module, node, object with leading 0s
			return String.Format("0x{0:X4}.0x{1:X4}.0x{2:X4}", mAddress[mModuleIdIndex], mAddress[mNodeIdIndex], mAddress[mObjectIdIndex]);
		}

		/// <summary>
		/// Determines if a address is equal to this address
		/// </summary>
		/// <param name="address">the address to compare to</param>
		/// <returns>returns true if equal</returns>
		public bool IsEqual(IHarpAddress address)
		{
			// Compares field by field through the interface, so any IHarpAddress with equal ids
			// matches, and a null argument returns false.
			return CompareTo(this, address);
		}

		/// <summary>
		/// Determines if two HarpAddresses are equal
		/// </summary>
		/// <param name="address1">one harp address</param>
		/// <param name="address2">another harp address</param>
		/// <returns></returns>
		public static bool operator ==(HarpAddress address1, HarpAddress address2)
		{
			// since this class is refernce and we are overloading it we
			// need to make sure the references are not nulls
			if (ReferenceEquals(address1, null))
				return ReferenceEquals(address2, null);

			// address1 is known to be non-null here, so Equals handles a null address2 by
			// returning false.
			return address1.Equals(address2);
		}

		/// <summary>
		/// Determines if two harpAddresses are not equal
		/// </summary>
		/// <param name="address1">one harp address</param>
		/// <param name="address2">another harpAddress</param>
		/// <returns></returns>
		public static bool operator !=(HarpAddress address1, HarpAddress address2)
		{
			// Defined through == so the two operators cannot disagree, including when either side
			// is null.
			return !(address1 == address2);
		}

		/// <summary>
		/// Determines if two harpAddresses are equal
		/// </summary>
		/// <param name="l">harp address left</param>
		/// <param name="r">harp address right</param>
		/// <returns></returns>
		public static bool CompareTo(IHarpAddress l, IHarpAddress r)
		{
			// These checks use the interface reference and not the HarpAddress operator, so they
			// compare references only and cannot recurse.
			if ((l == null) && (r == null)) return true;

			if (l == null) return false;

			if (r == null) return false;

			// now just compare each element to stuff
			return (l.ModuleID == r.ModuleID)
				&& (l.NodeID == r.NodeID)
				&& (l.ObjectID == r.ObjectID);
		}

        /// <summary>
        /// Returns true if two HarpAddress's are equal.
        /// </summary>
        /// <param name="obj">A HarpAddress.</param>
        /// <returns>True is obj is equivalent to this instance's value.</returns>
        public override bool Equals(object obj)
        {
            // Field comparison happens only when obj is exactly HarpAddress; a subclass or another
            // IHarpAddress falls through to reference equality.
            if (null == obj)
                return false;

            if (obj.GetType() == typeof(HarpAddress))
            {
                IHarpAddress address = (IHarpAddress)obj;
                return (this.ModuleID == address.ModuleID &&
                  this.NodeID == address.NodeID &&
                  this.ObjectID == address.ObjectID);
            }
            // For any other type, two objects are equal only when they are the same reference.
            return base.Equals(obj);
        }

        /// <summary>
        /// Return the hash for this HarpAddress for use with associative
        /// containers.
        /// </summary>
        /// <returns>The hash code as an int.</returns>
        public override int GetHashCode()
        {
            // ModuleID is left out, so addresses differing only by module share a hash; this is
            // allowed because equal addresses still hash alike.
            return ((this.NodeID << 16) | (this.ObjectID));
        }
        #endregion
    }
}
