namespace Quasavel.Components.TransportLayer.SysCon
{
	/// <summary>
	/// The primitive wire types HoiObjectBase.GetTypeEx names. The numbers follow the matching
	/// members of Parameter.ParameterTypes; RFU (reserved) is kept apart from 0, which GetTypeEx
	/// returns for a null type.
	/// </summary>
	internal enum HcPrimitives
	{
		I8 = 1,
		I16 = 2,
		I32 = 3,
		DataOctet1 = 4,
		DataOctet2 = 5,
		DataOctet4 = 6,
		AsciiString = 15,
		Data = 22,
		Boolean = 23,
		I8FixedLengthArray = 24,
		I16FixedLengthArray = 25,
		UI16FixedLengthArray = 26,
		I32FixedLengthArray = 27,
		UI32FixedLengthArray = 28,
		AsciiStringArray = 34,
		RFU = 255
	}
}
