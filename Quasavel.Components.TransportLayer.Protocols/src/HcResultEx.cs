using System;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// HcResultEx - Extended Instrument result. 
	/// Contains Error information along with the error source
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("3BA9DE04-875D-4A87-A266-350BEF393501")]
	public sealed class HcResultEx : IHcResultEx
	{
		#region Variables

		/// <summary>
		/// The top bit marks a warning; warnings count as success and are never errors, whatever
		/// the lower bits hold.
		/// </summary>
		internal const ushort mWarningBit				= 0x8000;
		private const ushort mCoreErrorBit				= 0x0100;
		private const ushort mNetworkErrorBit			= 0x0200;
		/// <summary>
		/// This value shares bits with both the core and network values, so the kinds must be
		/// tested by masking with mErrorBitMask and comparing for equality, never by testing single
		/// bits.
		/// </summary>
		private const ushort mTransportErrorBit			= 0x0300;
		private const ushort mComLinkErrorBit			= 0x0400;
		/// <summary>
		/// Bits 8 to 11 hold the error kind, so a code matches one kind only when this whole nibble
		/// equals that kind's value, e.g. 0x0234 &amp; 0x0F00 gives 0x0200, a network error.
		/// </summary>
		private const ushort mErrorBitMask				= 0x0F00;
		/// <summary>
		/// A system code has bits 9 to 11 all set; the all-ones nibble 0x0F00 is kept apart as an
		/// object error, so system means exactly 0x0E00 in the nibble.
		/// </summary>
		private const ushort mSystemBit					= 0x0E00;
		
		private HarpAddress	mAddress;
		private byte		mInterfaceId;
		private ushort		mActionId;
		private HcResult	mResult;

		private string		mObjectName;
		private string		mInterfaceName;
		private string		mMethodName;
		private string		mError;

		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public HcResultEx()
		{
			mAddress			= new HarpAddress();
			mObjectName			= string.Empty;
			mInterfaceName		= string.Empty;
			mMethodName			= string.Empty;
			mError				= string.Empty;
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="result">HcResultEx</param>
		public HcResultEx(HcResultEx result)
		{
			// The address is copied so that the new result does not share its address object with
			// the source.
			mAddress		= new HarpAddress(result.Address);
			mInterfaceId	= result.InterfaceId;
			mActionId		= result.ActionId;
			mResult			= result.Result;
			
			// The names are read from the fields rather than from properties so that the decoded
			// text carries over exactly as it was set.
			mObjectName		= result.mObjectName;
			mInterfaceName	= result.mInterfaceName;
			mMethodName		= result.mMethodName;
			mError			= result.mError;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="result">HcResult</param>
		public HcResultEx(HcResult result)
		{
			// A bare result code has no source, so it gets a default address and zero interface
			// and action IDs.
			mAddress			= new HarpAddress();
			mInterfaceId		= 0;
			mActionId			= 0;
			mResult				= result;
			
			mObjectName			= string.Empty;
			mInterfaceName		= string.Empty;
			mMethodName			= string.Empty;
			mError				= string.Empty;
			
			// Only named enum values get a text; for any other code the error stays empty and
			// ToString prints "???" in its place.
			if(Enum.IsDefined(typeof(HcResult),result))
			{
				mError		= result.ToString();
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="address">HarpAddress</param>
		/// <param name="interfaceId">Interface ID</param>
		/// <param name="actionId">Action ID</param>
		/// <param name="result">HcResult</param>
		public HcResultEx(HarpAddress address, byte interfaceId, ushort actionId, HcResult result)
		{
			// The address is stored as passed, not copied, so later changes to that object show up
			// here.
			mAddress			= address;
			mInterfaceId		= interfaceId;
			mActionId			= actionId;
			mResult				= result;
			
			mObjectName			= string.Empty;
			mInterfaceName		= string.Empty;
			mMethodName			= string.Empty;

			if(Enum.IsDefined(typeof(HcResult),result))
			{
				mError		= result.ToString();
			}
			else
			{
				mError		= string.Empty;
			}
		}

		/// <summary>
		/// Harp Address
		/// </summary>
		public HarpAddress Address
		{
			get {	return mAddress;	}
		}

		/// <summary>
		/// Interface ID
		/// </summary>
		public byte InterfaceId
		{
			get {	return mInterfaceId; }
		}

		/// <summary>
		/// Action ID
		/// </summary>
		public ushort ActionId
		{
			get	{	return mActionId;	}
		}

		/// <summary>
		/// Result
		/// </summary>
		public HcResult Result
		{
			get {	return mResult;		}
		}

		/// <summary>
		/// ToString
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// The output has the form "address:0xII,0xAAAA,0xRRRR (object:interface,method,error)"
			// with "???" for each empty name; HoiResult.TryParse reads this layout back, so both
			// must change together.
			StringBuilder ret		= new StringBuilder();

			ret.Append(Address.ToString());
			ret.Append(":0x");
			ret.Append(InterfaceId.ToString("X2"));
			ret.Append(",0x");
			ret.Append(ActionId.ToString("X4"));
			ret.Append(",0x");
			ret.Append(((ushort)Result).ToString("X4"));
			ret.Append(" (")	;
			
			if(mObjectName.Length > 0)
				ret.Append(mObjectName);
			else
				ret.Append("???");
			
			ret.Append(":");
			
			if(mInterfaceName.Length > 0)
				ret.Append(mInterfaceName);
			else
				ret.Append("???");

			ret.Append(",");

			if(mMethodName.Length > 0)
				ret.Append(mMethodName);
			else
				ret.Append("???");

			ret.Append(",");

			if(mError.Length > 0)
				ret.Append(mError);
			else
				ret.Append("???");

			ret.Append(")");
			return ret.ToString();
		}

		/// <summary>
		/// Success or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsSuccess()
		{
			return IsSuccess(this);
		}

		/// <summary>
		/// Success or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsSuccess(HcResultEx result)
		{
			// A warning counts as success even though its code is not Success.
			if(IsWarning(result))
				return true;
				
			return !IsError(result);
		}

		/// <summary>
		/// Success or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsSuccess(HcResult result)
		{
			if(IsWarning(result))
				return true;
				
			return !IsError(result);
		}

		/// <summary>
		/// Is error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsError()
		{
			return IsError(this);
		}

		/// <summary>
		/// Is error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsError(HcResultEx result)
		{	
			// Any code with the warning bit is not an error, so the only codes that are neither
			// error nor warning are exact Success.
			if(IsWarning(result))
				return false;

			return result.Result != HcResult.Success;
		}

		/// <summary>
		/// Is error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsError(HcResult result)
		{	
			if(IsWarning(result))
				return false;

			return result != HcResult.Success;
		}

		/// <summary>
		/// Is warning or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsWarning()
		{
			return IsWarning(this);
		}

		/// <summary>
		/// Is warning or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsWarning(HcResultEx result)
		{
			return ((result.Result & (HcResult)HcResultEx.mWarningBit) == (HcResult)HcResultEx.mWarningBit);
		}

		/// <summary>
		/// Is warning or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsWarning(HcResult result)
		{
			return ((result & (HcResult)HcResultEx.mWarningBit) == (HcResult)HcResultEx.mWarningBit);
		}

		/// <summary>
		/// Is CORE error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsCoreError()
		{
			return IsCoreError(this);
		}

		/// <summary>
		/// Is CORE error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsCoreError(HcResultEx result)
		{
			return ((result.Result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mCoreErrorBit);
		}

		/// <summary>
		/// Is CORE error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsCoreError(HcResult result)
		{
			return ((result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mCoreErrorBit);
		}

		/// <summary>
		/// Is network error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsNetworkError()
		{
			return IsNetworkError(this);
		}

		/// <summary>
		/// Is network error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsNetworkError(HcResultEx result)
		{
			return ((result.Result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mNetworkErrorBit);
		}

		/// <summary>
		/// Is network error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsNetworkError(HcResult result)
		{
			return ((result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mNetworkErrorBit);
		}

		/// <summary>
		/// Is transport error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsTransportError()
		{
			return IsTransportError(this);
		}

		/// <summary>
		/// Is transport error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsTransportError(HcResultEx result)
		{
			return ((result.Result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mTransportErrorBit);
		}

		/// <summary>
		/// Is transport error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsTransportError(HcResult result)
		{
			return ((result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mTransportErrorBit);
		}

		/// <summary>
		/// Is com link error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsComLinkError()
		{
			return IsComLinkError(this);
		}

		/// <summary>
		/// Is com link error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsComLinkError(HcResultEx result)
		{
			// Unlike the other kind tests this compares against the enum member itself, so it
			// relies on that member having the value of the com link nibble.
			return ((result.Result & (HcResult)HcResultEx.mErrorBitMask) == HcResult.ComLinkReferToInnerException);
		}

		/// <summary>
		/// Is com link error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsComLinkError(HcResult result)
		{
			return ((result & (HcResult)HcResultEx.mErrorBitMask) == HcResult.ComLinkReferToInnerException);
		}

		/// <summary>
		/// Is object error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsObjectError()
		{
			return IsObjectError(this);
		}

		/// <summary>
		/// Is object error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsObjectError(HcResultEx result)
		{
			return ((result.Result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mErrorBitMask);
		}

		/// <summary>
		/// Is object error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsObjectError(HcResult result)
		{
			return ((result & (HcResult)HcResultEx.mErrorBitMask) == (HcResult)HcResultEx.mErrorBitMask);
		}

		/// <summary>
		/// Is system error or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsSystemError()
		{
			return IsSystemError(this);
		}

		/// <summary>
		/// Is system error or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsSystemError(HcResultEx result)
		{
			// Object errors are excluded first because the all-ones nibble 0x0F00 would also pass
			// the system-bit test.
			return !IsObjectError(result) && ((result.Result & (HcResult)HcResultEx.mSystemBit) == (HcResult)HcResultEx.mSystemBit);
		}

		/// <summary>
		/// Is system error or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsSystemError(HcResult result)
		{
			return !IsObjectError(result) && ((result & (HcResult)HcResultEx.mSystemBit) == (HcResult)HcResultEx.mSystemBit);
		}

		/// <summary>
		/// Is system warning or not
		/// </summary>
		/// <returns>Compliance</returns>
		public bool IsSystemWarning()
		{
			return IsSystemWarning(this);
		}

		/// <summary>
		/// Is system warning or not
		/// </summary>
		/// <param name="result">HcResultEx</param>
		/// <returns>Compliance</returns>
		public static bool IsSystemWarning(HcResultEx result)
		{
			// The first test drops warnings whose nibble is 0x0F00 and the second needs the
			// warning bit together with bits 9 to 11, so e.g. 0x8E05 is a system warning and
			// 0x8F05 is not.
			return ((result.Result & (HcResult)(HcResultEx.mWarningBit | HcResultEx.mErrorBitMask)) != (HcResult)(HcResultEx.mWarningBit | HcResultEx.mErrorBitMask)) &&
				((result.Result & (HcResult)(HcResultEx.mWarningBit | HcResultEx.mSystemBit)) == (HcResult)(HcResultEx.mWarningBit | HcResultEx.mSystemBit));
		}

		/// <summary>
		/// Is system warning or not
		/// </summary>
		/// <param name="result">HcResult</param>
		/// <returns>Compliance</returns>
		public static bool IsSystemWarning(HcResult result)
		{
			return ((result & (HcResult)(HcResultEx.mWarningBit | HcResultEx.mErrorBitMask)) != (HcResult)(HcResultEx.mWarningBit | HcResultEx.mErrorBitMask)) &&
				((result & (HcResult)(HcResultEx.mWarningBit | HcResultEx.mSystemBit)) == (HcResult)(HcResultEx.mWarningBit | HcResultEx.mSystemBit));
		}

		/// <summary>
		/// Converts HcResultEx to HcResult object
		/// </summary>
		/// <param name="result">Result to convert</param>
		/// <returns>HcResult</returns>
		public static implicit operator HcResult(HcResultEx result)
		{
			return result.Result;
		}

		/// <summary>
		/// Converts HcResult to HcResultEx
		/// </summary>
		/// <param name="result">Result to convert</param>
		/// <returns>HcResultEx</returns>
		public static implicit operator HcResultEx(HcResult result)
		{
			// Converting a bare code leaves the address and IDs at their defaults.
			return new HcResultEx(result);
		}

		/// <summary>
		/// String names setter
		/// </summary>
		/// <param name="objectName">Object Name</param>
		/// <param name="interfaceName">Interface Name</param>
		/// <param name="methodName">Method Name</param>
		/// <param name="error">Error Name</param>
		public void SetDecodedParameters( string objectName, string interfaceName, string methodName, string error)
		{
			// The names are stored as given; a null here makes ToString fail when it reads the
			// length.
			mObjectName			= objectName;
			mInterfaceName		= interfaceName;
			mMethodName			= methodName;
			mError				= error;
		}

		/// <summary>
		/// Object Name
		/// </summary>
		public string ObjectName
		{
			get { return mObjectName; }
		}

		/// <summary>
		/// Interface Name
		/// </summary>
		public string InterfaceName
		{
			get	{ return mInterfaceName; }
		}

		/// <summary>
		/// Method Name
		/// </summary>
		public string MethodName
		{
			get { return mMethodName; }
		}

		/// <summary>
		/// Error name
		/// </summary>
		public string Error
		{
			get { return mError; }
		}
	}
}
