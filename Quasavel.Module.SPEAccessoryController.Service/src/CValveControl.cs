/*
 * Exposes four valves of a remote device as boolean properties, where each read or write becomes
 * one synchronous request over the ComLink. A read sends a status request with no parameters and
 * unboxes the single value in the reply. A write sends a command request carrying the new state
 * and does not look at the reply. All eight requests go from the system's address to this object's
 * destination address, with object id 0x01 and the system timeout. They differ only in the
 * function number, which the HoiTypeAttribute pair on each property records. A ComLinkException
 * raised by a request is passed to the system's ResolveException.
 */
namespace Quasavel.SPEAccessoryController.Service
{
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.SPEAccessoryController.Service.IValveControlNamespace;

	[Guid("A0206884-672D-4F9E-90EE-38A839A95157")]
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public class CValveControl : HoiServer, IValveControl
	{
		/// <summary>
		/// The class declares no fields of its own. Every property below relies on the inherited
		/// mComLink, mDstAddress and mSPEAccessoryControllerSystem members.
		/// </summary>
		internal CValveControl(SPEAccessoryControllerSystem sPEAccessoryControllerSystem,ComLink comLink,HOIAddressTable addressTable,HOIErrorLookup errorLookup,string objectName,HarpAddress address) : 
				base(sPEAccessoryControllerSystem,comLink,addressTable,errorLookup,objectName,address)
		{
		}
			
		/// <summary>
		/// Valve n uses function 2n-1 for its command and 2n for its status. So Valve1 writes with
		/// 0x01 and reads with 0x02, which are the same numbers passed to SendAndReceive in its
		/// getter and setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute(0x01, 0x02, HoiTypeAttribute.HoiMethodType.Status)]
		[HoiTypeAttribute(0x01, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
		public Boolean Valve1Opened
		{
			get 
			{
				Boolean vReturn=default(Boolean);
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				// Both references are checked before any parameters are built. A missing link or
				// address therefore fails with InvalidOperationException and nothing is sent.
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				// A status request carries no parameters, so an empty array, not null, is passed
				// by reference.
				aoParameters = new object[0];
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.StatusRequest,0x0002,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				if(aoReturn.Length != (int)1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
				// The unboxing cast needs the reply element to be a boxed Boolean; any other type
				// throws InvalidCastException.
				vReturn = (Boolean)aoReturn[0];
				return vReturn;
			}
			set 
			{
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				// The requested state is the single parameter of command 0x0001.
				aoParameters = new object[1];
				aoParameters[0] = value;
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.CommandRequest,0x0001,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				return;
			}
		}
		/// <summary>
		/// Valve2 lists its command attribute before its status attribute, unlike Valve1. The
		/// numbers still follow the 2n-1 / 2n scheme: command 0x03 and status 0x04.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute(0x01, 0x03, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute(0x01, 0x04, HoiTypeAttribute.HoiMethodType.Status)]
		public Boolean Valve2Opened
		{
			get 
			{
				Boolean vReturn=default(Boolean);
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				aoParameters = new object[0];
				// Only the function number 0x0004 sets this request apart from the other three
				// getters.
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.StatusRequest,0x0004,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				// Any reply that does not hold exactly one value is reported as a ComLinkException
				// with ComLinkSizeOfReturnParametersNotValid.
				if(aoReturn.Length != (int)1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
				vReturn = (Boolean)aoReturn[0];
				return vReturn;
			}
			set 
			{
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				aoParameters = new object[1];
				aoParameters[0] = value;
				// Command 0x0003 carries the new state of valve 2, and as in every setter the
				// reply is ignored.
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.CommandRequest,0x0003,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				return;
			}
		}
		/// <summary>
		/// For valve 3 the scheme gives 2×3-1 = 0x05 for the command and 2×3 = 0x06 for the status.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute(0x01, 0x05, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute(0x01, 0x06, HoiTypeAttribute.HoiMethodType.Status)]
		public Boolean Valve3Opened
		{
			get 
			{
				Boolean vReturn=default(Boolean);
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				aoParameters = new object[0];
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.StatusRequest,0x0006,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				// A reply with zero or with two elements stops at this throw before the cast can
				// index it.
				if(aoReturn.Length != (int)1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
				vReturn = (Boolean)aoReturn[0];
				return vReturn;
			}
			set 
			{
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				aoParameters = new object[1];
				aoParameters[0] = value;
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.CommandRequest,0x0005,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				return;
			}
		}
		/// <summary>
		/// Valve4 uses command 0x07 and status 0x08, the highest function numbers in this class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute(0x01, 0x07, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute(0x01, 0x08, HoiTypeAttribute.HoiMethodType.Status)]
		public Boolean Valve4Opened
		{
			get 
			{
				Boolean vReturn=default(Boolean);
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				aoParameters = new object[0];
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.StatusRequest,0x0008,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				// This is the same single-value check as the other getters, run before the element
				// is unboxed.
				if(aoReturn.Length != (int)1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
				vReturn = (Boolean)aoReturn[0];
				return vReturn;
			}
			set 
			{
				object[] aoParameters = null;
				object[] aoReturn 	  = null;
				if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
				if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
				aoParameters = new object[1];
				aoParameters[0] = value;
				// The setter targets function 0x0007, not the status function 0x0008 that the
				// getter reads.
				try
				{ this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address,this.mDstAddress,0x01,HoiPacket2Constants.Hoi2Action.CommandRequest,0x0007,ref aoParameters,out aoReturn,this.mSPEAccessoryControllerSystem.SystemTimeout); }
				catch(ComLinkException exception)
				{ this.mSPEAccessoryControllerSystem.ResolveException(exception); }
				return;
			}
		}
	}
}
