/*
 * Exposes the controller's Ethernet settings as COM-visible calls, each of which sends one
 * numbered request over the inherited ComLink and hands back the reply. Every public method builds
 * a fresh parameter array and passes it, with its method number and a CommandRequest or
 * StatusRequest action, to one of the two Invoke helpers. Commands discard the reply, while status
 * calls check the reply's value count through CheckResults or SingleResult and then unbox it. Both
 * helpers first require mComLink and mDstAddress to be set, take the timeout from the caller or
 * else from the owning system, and pass transport failures to the system's ResolveException. Each
 * method number has four overloads: plain, with a timeout, with a warnings out parameter, and with
 * both; only the warnings variants resolve and log returned warnings.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;
using HoiType = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;
using HoiMethodType = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType;

namespace Quasavel.SPEMainController
{
	/// <summary>
	/// Ethernet configuration interface of the controller.
	/// </summary>
	[Guid("6F591C71-38C4-4A99-A454-9EB4288C3D3F")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CEthernetConfiguration : HoiServer, Quasavel.SPEMainController.IRemoting2Namespace.IRemoting2
	{
		/// <summary>
		/// Both Invoke helpers send this value as the interface number with every request. It is
		/// also the first argument of every HoiType attribute in this class, so changing it moves
		/// the wire address and the attribute metadata together.
		/// </summary>
		private const byte InterfaceId = 1;

		/// <summary>
		/// Only forwards its arguments to HoiServer. mComLink, mDstAddress, mErrorLookup and
		/// mSPEMainControllerSystem are used below but not declared in this class, so whatever the
		/// base constructor stores is what CheckReferences later tests.
		/// </summary>
		internal CEthernetConfiguration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}

		#region helpers

		/// <summary>
		/// Called at the start of both Invoke helpers and outside their try blocks. A missing link
		/// or destination therefore fails with InvalidOperationException before anything is sent,
		/// and that exception is not routed to ResolveException.
		/// </summary>
		private void CheckReferences()
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
		}

		private int GetTimeout(TimeSpan? timeout)
		{
			// A null timeout falls back to the owning system's SystemTimeout. Otherwise the span
			// is truncated to whole milliseconds: 2.5 seconds gives 2500, 1.9 milliseconds gives
			// 1, and TimeSpan.Zero is passed on as 0 rather than replaced by the default.
			return timeout.HasValue ? (int)timeout.Value.TotalMilliseconds : mSPEMainControllerSystem.SystemTimeout;
		}

		/// <summary>
		/// sends a request and returns the response parameters
		/// </summary>
		private object[] Invoke(Hoi2Action action, ushort methodId, object[] parameters, TimeSpan? timeout)
		{
			CheckReferences();
			// Starts as null so the method still has a value to return when ResolveException comes
			// back without throwing. In that case the caller receives null unless SendAndReceive
			// wrote results before it failed.
			object[] results = null;
			try
			{
				// The source is the owning system's address and the destination is the inherited
				// mDstAddress. parameters goes by ref, so the transport may replace the array; the
				// replaced array is dropped here because every public caller builds a fresh one.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, InterfaceId, action, methodId, ref parameters, out results, GetTimeout(timeout));
			}
			catch (ComLinkException exc)
			{
				// Only ComLinkException is intercepted and passed to the owning system; other
				// exception types propagate unchanged. Whether the caller sees an exception after
				// this point depends on ResolveException.
				mSPEMainControllerSystem.ResolveException(exc);
			}
			return results;
		}

		/// <summary>
		/// sends a request, returns the response parameters and reports the warnings
		/// </summary>
		private object[] Invoke(Hoi2Action action, ushort methodId, object[] parameters, TimeSpan? timeout, out HoiResult warnings)
		{
			// Assigned before anything else because the catch path can return normally, and the
			// compiler requires an out parameter to be set on every normal return. Without this
			// line the method would not compile.
			warnings = null;
			CheckReferences();
			object[] results = null;
			try
			{
				// Sends the same request as the plain helper, but this SendAndReceive overload
				// also fills warnings, which aliases the caller's variable from the moment it is
				// written.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, InterfaceId, action, methodId, ref parameters, out results, out warnings, GetTimeout(timeout));
				// A null or empty warnings result skips resolution and logging and reaches the
				// caller exactly as received.
				if (warnings != null && warnings.Count > 0)
				{
					// The exception is built only as a carrier so the error lookup can resolve the
					// raw warnings; it is never thrown. A ComLinkException raised by ResolveError
					// or InsertLogEntry is still caught below, because both calls sit inside the
					// try.
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					// The caller gets the HoiResult the carrier holds after resolution, which is
					// not necessarily the object the transport returned.
					warnings = warningException.HoiResult;
					// Logging depends on the resolved result. If resolution leaves neither errors
					// nor warnings, nothing is logged even though the raw result had entries.
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						// Semicolons in the message become line breaks, so a message "A;B" is
						// logged as the two lines "A" and "B".
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
			return results;
		}

		/// <summary>
		/// A reply with the wrong number of values raises a ComLinkException carrying
		/// ComLinkSizeOfReturnParametersNotValid, not an index error. For example, a two-value reply to a
		/// single-value query throws here. A null array reaches results.Length unchecked.
		/// </summary>
		private static object[] CheckResults(object[] results, int expectedCount)
		{
			if (results.Length != expectedCount)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Returns the same array so a caller can check the count and index into it in one
			// expression, as the two-value getters do.
			return results;
		}

		private static object SingleResult(object[] results)
		{
			// The count check runs before index 0 is read, so an empty reply fails as a
			// ComLinkException (0 values against the expected 1).
			return CheckResults(results, 1)[0];
		}

		#endregion

		#region DhcpEnable

		/// <summary>
		/// Every member below follows this pattern: one method number, four overloads that differ
		/// only in timeout and warnings, and an attribute whose number matches the methodId passed
		/// to Invoke. Commands such as this one discard whatever Invoke returns.
		/// </summary>
		[HoiType(InterfaceId, 1, HoiMethodType.Command)]
		public void SetDhcpEnable(bool enableDHCP)
		{
			// Passing null as the timeout makes GetTimeout use the system default.
			Invoke(Hoi2Action.CommandRequest, 1, new object[] { enableDHCP }, null);
		}

		[HoiType(InterfaceId, 1, HoiMethodType.Command)]
		public void SetDhcpEnable(bool enableDHCP, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 1, new object[] { enableDHCP }, timeout);
		}

		[HoiType(InterfaceId, 1, HoiMethodType.Command)]
		public void SetDhcpEnable(bool enableDHCP, out HoiResult warnings)
		{
			// Only overloads with a warnings parameter use the second Invoke helper, so only they
			// resolve and log warnings; the other overloads never see them.
			Invoke(Hoi2Action.CommandRequest, 1, new object[] { enableDHCP }, null, out warnings);
		}

		[HoiType(InterfaceId, 1, HoiMethodType.Command)]
		public void SetDhcpEnable(bool enableDHCP, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 1, new object[] { enableDHCP }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 2, HoiMethodType.Status)]
		public bool GetDhcpEnable()
		{
			// The cast unboxes the single reply value, so that value must be a boxed bool. A boxed
			// int throws InvalidCastException, and a null value throws NullReferenceException.
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 2, new object[0], null));
		}

		[HoiType(InterfaceId, 2, HoiMethodType.Status)]
		public bool GetDhcpEnable(TimeSpan timeout)
		{
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 2, new object[0], timeout));
		}

		[HoiType(InterfaceId, 2, HoiMethodType.Status)]
		public bool GetDhcpEnable(out HoiResult warnings)
		{
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 2, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 2, HoiMethodType.Status)]
		public bool GetDhcpEnable(TimeSpan timeout, out HoiResult warnings)
		{
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 2, new object[0], timeout, out warnings));
		}

		#endregion

		#region HostName

		[HoiType(InterfaceId, 3, HoiMethodType.Command)]
		public void SetHostName(string hostName)
		{
			// The string goes into the parameter array as given; this class does not check its
			// length, its content or whether it is null.
			Invoke(Hoi2Action.CommandRequest, 3, new object[] { hostName }, null);
		}

		[HoiType(InterfaceId, 3, HoiMethodType.Command)]
		public void SetHostName(string hostName, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 3, new object[] { hostName }, timeout);
		}

		[HoiType(InterfaceId, 3, HoiMethodType.Command)]
		public void SetHostName(string hostName, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 3, new object[] { hostName }, null, out warnings);
		}

		[HoiType(InterfaceId, 3, HoiMethodType.Command)]
		public void SetHostName(string hostName, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 3, new object[] { hostName }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 4, HoiMethodType.Status)]
		public string GetHostName()
		{
			// Casting to string returns null when the reply value is null; any non-string value
			// throws InvalidCastException.
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 4, new object[0], null));
		}

		[HoiType(InterfaceId, 4, HoiMethodType.Status)]
		public string GetHostName(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 4, new object[0], timeout));
		}

		[HoiType(InterfaceId, 4, HoiMethodType.Status)]
		public string GetHostName(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 4, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 4, HoiMethodType.Status)]
		public string GetHostName(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 4, new object[0], timeout, out warnings));
		}

		/// <summary>
		/// Methods 4, 5 and 6 send the same empty request and differ only in method number and
		/// getter name.
		/// </summary>
		[HoiType(InterfaceId, 5, HoiMethodType.Status)]
		public string GetCurrentHostName()
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 5, new object[0], null));
		}

		[HoiType(InterfaceId, 5, HoiMethodType.Status)]
		public string GetCurrentHostName(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 5, new object[0], timeout));
		}

		[HoiType(InterfaceId, 5, HoiMethodType.Status)]
		public string GetCurrentHostName(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 5, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 5, HoiMethodType.Status)]
		public string GetCurrentHostName(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 5, new object[0], timeout, out warnings));
		}

		[HoiType(InterfaceId, 6, HoiMethodType.Status)]
		public string GetDefaultHostName()
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 6, new object[0], null));
		}

		[HoiType(InterfaceId, 6, HoiMethodType.Status)]
		public string GetDefaultHostName(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 6, new object[0], timeout));
		}

		[HoiType(InterfaceId, 6, HoiMethodType.Status)]
		public string GetDefaultHostName(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 6, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 6, HoiMethodType.Status)]
		public string GetDefaultHostName(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 6, new object[0], timeout, out warnings));
		}

		#endregion

		#region IpAddress

		[HoiType(InterfaceId, 7, HoiMethodType.Command)]
		public void SetStaticIpAddress(string ipAddress, string subnetMask)
		{
			// The two strings are sent as two separate parameters, address first and mask second.
			Invoke(Hoi2Action.CommandRequest, 7, new object[] { ipAddress, subnetMask }, null);
		}

		[HoiType(InterfaceId, 7, HoiMethodType.Command)]
		public void SetStaticIpAddress(string ipAddress, string subnetMask, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 7, new object[] { ipAddress, subnetMask }, timeout);
		}

		[HoiType(InterfaceId, 7, HoiMethodType.Command)]
		public void SetStaticIpAddress(string ipAddress, string subnetMask, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 7, new object[] { ipAddress, subnetMask }, null, out warnings);
		}

		[HoiType(InterfaceId, 7, HoiMethodType.Command)]
		public void SetStaticIpAddress(string ipAddress, string subnetMask, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 7, new object[] { ipAddress, subnetMask }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 8, HoiMethodType.Status)]
		public void GetStaticIpAddress(out string ipAddress, out string subnetMask)
		{
			// Both out values are cleared before the request, so a call that throws afterwards
			// leaves the caller's variables null rather than holding their earlier contents.
			ipAddress = null;
			subnetMask = null;
			// The reply must hold exactly two values. A one-value reply makes CheckResults throw
			// ComLinkException before either out parameter is set.
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 8, new object[0], null), 2);
			// Index 0 is read as the address and index 1 as the mask, mirroring the order in which
			// SetStaticIpAddress sends them.
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 8, HoiMethodType.Status)]
		public void GetStaticIpAddress(out string ipAddress, out string subnetMask, TimeSpan timeout)
		{
			ipAddress = null;
			subnetMask = null;
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 8, new object[0], timeout), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 8, HoiMethodType.Status)]
		public void GetStaticIpAddress(out string ipAddress, out string subnetMask, out HoiResult warnings)
		{
			ipAddress = null;
			subnetMask = null;
			// Invoke writes warnings into the caller's variable before CheckResults runs, so the
			// warnings remain available even when the count check then throws.
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 8, new object[0], null, out warnings), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 8, HoiMethodType.Status)]
		public void GetStaticIpAddress(out string ipAddress, out string subnetMask, TimeSpan timeout, out HoiResult warnings)
		{
			ipAddress = null;
			subnetMask = null;
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 8, new object[0], timeout, out warnings), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 9, HoiMethodType.Status)]
		public void GetCurrentIpAddress(out string ipAddress, out string subnetMask)
		{
			ipAddress = null;
			subnetMask = null;
			// Uses the same reply layout as method 8, requested under method number 9.
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 9, new object[0], null), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 9, HoiMethodType.Status)]
		public void GetCurrentIpAddress(out string ipAddress, out string subnetMask, TimeSpan timeout)
		{
			ipAddress = null;
			subnetMask = null;
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 9, new object[0], timeout), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 9, HoiMethodType.Status)]
		public void GetCurrentIpAddress(out string ipAddress, out string subnetMask, out HoiResult warnings)
		{
			ipAddress = null;
			subnetMask = null;
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 9, new object[0], null, out warnings), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 9, HoiMethodType.Status)]
		public void GetCurrentIpAddress(out string ipAddress, out string subnetMask, TimeSpan timeout, out HoiResult warnings)
		{
			ipAddress = null;
			subnetMask = null;
			object[] results = CheckResults(Invoke(Hoi2Action.StatusRequest, 9, new object[0], timeout, out warnings), 2);
			ipAddress = (string)results[0];
			subnetMask = (string)results[1];
		}

		[HoiType(InterfaceId, 10, HoiMethodType.Status)]
		public string GetMacAddress()
		{
			// Method 10 has only a getter in this class; no command sets it.
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 10, new object[0], null));
		}

		[HoiType(InterfaceId, 10, HoiMethodType.Status)]
		public string GetMacAddress(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 10, new object[0], timeout));
		}

		[HoiType(InterfaceId, 10, HoiMethodType.Status)]
		public string GetMacAddress(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 10, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 10, HoiMethodType.Status)]
		public string GetMacAddress(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 10, new object[0], timeout, out warnings));
		}

		#endregion

		#region DhcpTimeout

		[HoiType(InterfaceId, 11, HoiMethodType.Command)]
		public void SetDhcpTimeout(int dhcpTimeout)
		{
			// The int is sent unchanged; zero and negative values are not rejected here.
			Invoke(Hoi2Action.CommandRequest, 11, new object[] { dhcpTimeout }, null);
		}

		[HoiType(InterfaceId, 11, HoiMethodType.Command)]
		public void SetDhcpTimeout(int dhcpTimeout, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 11, new object[] { dhcpTimeout }, timeout);
		}

		[HoiType(InterfaceId, 11, HoiMethodType.Command)]
		public void SetDhcpTimeout(int dhcpTimeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 11, new object[] { dhcpTimeout }, null, out warnings);
		}

		[HoiType(InterfaceId, 11, HoiMethodType.Command)]
		public void SetDhcpTimeout(int dhcpTimeout, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 11, new object[] { dhcpTimeout }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 12, HoiMethodType.Status)]
		public int GetDhcpTimeout()
		{
			// Unboxing requires a boxed int exactly. A reply carrying a boxed long or ushort
			// throws InvalidCastException even when its value would fit.
			return (int)SingleResult(Invoke(Hoi2Action.StatusRequest, 12, new object[0], null));
		}

		[HoiType(InterfaceId, 12, HoiMethodType.Status)]
		public int GetDhcpTimeout(TimeSpan timeout)
		{
			return (int)SingleResult(Invoke(Hoi2Action.StatusRequest, 12, new object[0], timeout));
		}

		[HoiType(InterfaceId, 12, HoiMethodType.Status)]
		public int GetDhcpTimeout(out HoiResult warnings)
		{
			return (int)SingleResult(Invoke(Hoi2Action.StatusRequest, 12, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 12, HoiMethodType.Status)]
		public int GetDhcpTimeout(TimeSpan timeout, out HoiResult warnings)
		{
			return (int)SingleResult(Invoke(Hoi2Action.StatusRequest, 12, new object[0], timeout, out warnings));
		}

		#endregion

		#region Location

		[HoiType(InterfaceId, 13, HoiMethodType.Command)]
		public void SetLocation(string location)
		{
			// Sends the text as the only parameter. As with the other string setters, null and
			// empty strings are passed through unchanged.
			Invoke(Hoi2Action.CommandRequest, 13, new object[] { location }, null);
		}

		[HoiType(InterfaceId, 13, HoiMethodType.Command)]
		public void SetLocation(string location, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 13, new object[] { location }, timeout);
		}

		[HoiType(InterfaceId, 13, HoiMethodType.Command)]
		public void SetLocation(string location, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 13, new object[] { location }, null, out warnings);
		}

		[HoiType(InterfaceId, 13, HoiMethodType.Command)]
		public void SetLocation(string location, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 13, new object[] { location }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 14, HoiMethodType.Status)]
		public string GetLocation()
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 14, new object[0], null));
		}

		[HoiType(InterfaceId, 14, HoiMethodType.Status)]
		public string GetLocation(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 14, new object[0], timeout));
		}

		[HoiType(InterfaceId, 14, HoiMethodType.Status)]
		public string GetLocation(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 14, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 14, HoiMethodType.Status)]
		public string GetLocation(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 14, new object[0], timeout, out warnings));
		}

		#endregion

		#region Comment

		[HoiType(InterfaceId, 15, HoiMethodType.Command)]
		public void SetComment(string comment)
		{
			// Methods 15 and 16 form a setter and getter pair like 13 and 14; the getter expects a
			// single string value back.
			Invoke(Hoi2Action.CommandRequest, 15, new object[] { comment }, null);
		}

		[HoiType(InterfaceId, 15, HoiMethodType.Command)]
		public void SetComment(string comment, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 15, new object[] { comment }, timeout);
		}

		[HoiType(InterfaceId, 15, HoiMethodType.Command)]
		public void SetComment(string comment, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 15, new object[] { comment }, null, out warnings);
		}

		[HoiType(InterfaceId, 15, HoiMethodType.Command)]
		public void SetComment(string comment, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 15, new object[] { comment }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 16, HoiMethodType.Status)]
		public string GetComment()
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 16, new object[0], null));
		}

		[HoiType(InterfaceId, 16, HoiMethodType.Status)]
		public string GetComment(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 16, new object[0], timeout));
		}

		[HoiType(InterfaceId, 16, HoiMethodType.Status)]
		public string GetComment(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 16, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 16, HoiMethodType.Status)]
		public string GetComment(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 16, new object[0], timeout, out warnings));
		}

		#endregion

		#region Instrument

		[HoiType(InterfaceId, 17, HoiMethodType.Command)]
		public void SetInstrumentID(string instrumentID)
		{
			// Method 17 sets the value that method 18 reads; method 19 next to it is read-only.
			Invoke(Hoi2Action.CommandRequest, 17, new object[] { instrumentID }, null);
		}

		[HoiType(InterfaceId, 17, HoiMethodType.Command)]
		public void SetInstrumentID(string instrumentID, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 17, new object[] { instrumentID }, timeout);
		}

		[HoiType(InterfaceId, 17, HoiMethodType.Command)]
		public void SetInstrumentID(string instrumentID, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 17, new object[] { instrumentID }, null, out warnings);
		}

		[HoiType(InterfaceId, 17, HoiMethodType.Command)]
		public void SetInstrumentID(string instrumentID, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 17, new object[] { instrumentID }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 18, HoiMethodType.Status)]
		public string GetInstrumentID()
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 18, new object[0], null));
		}

		[HoiType(InterfaceId, 18, HoiMethodType.Status)]
		public string GetInstrumentID(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 18, new object[0], timeout));
		}

		[HoiType(InterfaceId, 18, HoiMethodType.Status)]
		public string GetInstrumentID(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 18, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 18, HoiMethodType.Status)]
		public string GetInstrumentID(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 18, new object[0], timeout, out warnings));
		}

		[HoiType(InterfaceId, 19, HoiMethodType.Status)]
		public string GetInstrumentType()
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 19, new object[0], null));
		}

		[HoiType(InterfaceId, 19, HoiMethodType.Status)]
		public string GetInstrumentType(TimeSpan timeout)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 19, new object[0], timeout));
		}

		[HoiType(InterfaceId, 19, HoiMethodType.Status)]
		public string GetInstrumentType(out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 19, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 19, HoiMethodType.Status)]
		public string GetInstrumentType(TimeSpan timeout, out HoiResult warnings)
		{
			return (string)SingleResult(Invoke(Hoi2Action.StatusRequest, 19, new object[0], timeout, out warnings));
		}

		#endregion

		#region Settings

		[HoiType(InterfaceId, 20, HoiMethodType.Command)]
		public void SaveSettings()
		{
			// Methods 20, 21 and 22 send an empty parameter array and return nothing. This class
			// imposes no order among them, so each call is sent independently of the others.
			Invoke(Hoi2Action.CommandRequest, 20, new object[0], null);
		}

		[HoiType(InterfaceId, 20, HoiMethodType.Command)]
		public void SaveSettings(TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 20, new object[0], timeout);
		}

		[HoiType(InterfaceId, 20, HoiMethodType.Command)]
		public void SaveSettings(out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 20, new object[0], null, out warnings);
		}

		[HoiType(InterfaceId, 20, HoiMethodType.Command)]
		public void SaveSettings(TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 20, new object[0], timeout, out warnings);
		}

		[HoiType(InterfaceId, 21, HoiMethodType.Command)]
		public void RecallSettings()
		{
			Invoke(Hoi2Action.CommandRequest, 21, new object[0], null);
		}

		[HoiType(InterfaceId, 21, HoiMethodType.Command)]
		public void RecallSettings(TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 21, new object[0], timeout);
		}

		[HoiType(InterfaceId, 21, HoiMethodType.Command)]
		public void RecallSettings(out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 21, new object[0], null, out warnings);
		}

		[HoiType(InterfaceId, 21, HoiMethodType.Command)]
		public void RecallSettings(TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 21, new object[0], timeout, out warnings);
		}

		[HoiType(InterfaceId, 22, HoiMethodType.Command)]
		public void InvalidateSettings()
		{
			Invoke(Hoi2Action.CommandRequest, 22, new object[0], null);
		}

		[HoiType(InterfaceId, 22, HoiMethodType.Command)]
		public void InvalidateSettings(TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 22, new object[0], timeout);
		}

		[HoiType(InterfaceId, 22, HoiMethodType.Command)]
		public void InvalidateSettings(out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 22, new object[0], null, out warnings);
		}

		[HoiType(InterfaceId, 22, HoiMethodType.Command)]
		public void InvalidateSettings(TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 22, new object[0], timeout, out warnings);
		}

		[HoiType(InterfaceId, 23, HoiMethodType.Status)]
		public bool AreStoredSettingsValid()
		{
			// Returns the single bool reply; the same unboxing rule as in GetDhcpEnable applies.
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 23, new object[0], null));
		}

		[HoiType(InterfaceId, 23, HoiMethodType.Status)]
		public bool AreStoredSettingsValid(TimeSpan timeout)
		{
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 23, new object[0], timeout));
		}

		[HoiType(InterfaceId, 23, HoiMethodType.Status)]
		public bool AreStoredSettingsValid(out HoiResult warnings)
		{
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 23, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 23, HoiMethodType.Status)]
		public bool AreStoredSettingsValid(TimeSpan timeout, out HoiResult warnings)
		{
			return (bool)SingleResult(Invoke(Hoi2Action.StatusRequest, 23, new object[0], timeout, out warnings));
		}

		#endregion

		#region Ports

		/// <summary>
		/// For the two ports the getter takes the lower number (24 and 26) and the setter the
		/// higher one (25 and 27), the reverse of the earlier pairs.
		/// </summary>
		[HoiType(InterfaceId, 24, HoiMethodType.Status)]
		public ushort GetTCPPort()
		{
			// The reply value must be a boxed ushort. A boxed int such as 8080 throws
			// InvalidCastException even though it is in range.
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 24, new object[0], null));
		}

		[HoiType(InterfaceId, 24, HoiMethodType.Status)]
		public ushort GetTCPPort(TimeSpan timeout)
		{
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 24, new object[0], timeout));
		}

		[HoiType(InterfaceId, 24, HoiMethodType.Status)]
		public ushort GetTCPPort(out HoiResult warnings)
		{
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 24, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 24, HoiMethodType.Status)]
		public ushort GetTCPPort(TimeSpan timeout, out HoiResult warnings)
		{
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 24, new object[0], timeout, out warnings));
		}

		[HoiType(InterfaceId, 25, HoiMethodType.Command)]
		public void SetTCPPort(ushort port)
		{
			// The ushort parameter limits the value to 0 through 65535 at the call site; 0 is sent
			// as is.
			Invoke(Hoi2Action.CommandRequest, 25, new object[] { port }, null);
		}

		[HoiType(InterfaceId, 25, HoiMethodType.Command)]
		public void SetTCPPort(ushort port, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 25, new object[] { port }, timeout);
		}

		[HoiType(InterfaceId, 25, HoiMethodType.Command)]
		public void SetTCPPort(ushort port, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 25, new object[] { port }, null, out warnings);
		}

		[HoiType(InterfaceId, 25, HoiMethodType.Command)]
		public void SetTCPPort(ushort port, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 25, new object[] { port }, timeout, out warnings);
		}

		[HoiType(InterfaceId, 26, HoiMethodType.Status)]
		public ushort GetUDPPort()
		{
			// Applies the same unboxing rule as GetTCPPort, under method number 26.
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 26, new object[0], null));
		}

		[HoiType(InterfaceId, 26, HoiMethodType.Status)]
		public ushort GetUDPPort(TimeSpan timeout)
		{
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 26, new object[0], timeout));
		}

		[HoiType(InterfaceId, 26, HoiMethodType.Status)]
		public ushort GetUDPPort(out HoiResult warnings)
		{
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 26, new object[0], null, out warnings));
		}

		[HoiType(InterfaceId, 26, HoiMethodType.Status)]
		public ushort GetUDPPort(TimeSpan timeout, out HoiResult warnings)
		{
			return (ushort)SingleResult(Invoke(Hoi2Action.StatusRequest, 26, new object[0], timeout, out warnings));
		}

		[HoiType(InterfaceId, 27, HoiMethodType.Command)]
		public void SetUDPPort(ushort port)
		{
			// Last member of the class; 27 is the highest method number used here, as in the
			// interface.
			Invoke(Hoi2Action.CommandRequest, 27, new object[] { port }, null);
		}

		[HoiType(InterfaceId, 27, HoiMethodType.Command)]
		public void SetUDPPort(ushort port, TimeSpan timeout)
		{
			Invoke(Hoi2Action.CommandRequest, 27, new object[] { port }, timeout);
		}

		[HoiType(InterfaceId, 27, HoiMethodType.Command)]
		public void SetUDPPort(ushort port, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 27, new object[] { port }, null, out warnings);
		}

		[HoiType(InterfaceId, 27, HoiMethodType.Command)]
		public void SetUDPPort(ushort port, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(Hoi2Action.CommandRequest, 27, new object[] { port }, timeout, out warnings);
		}

		#endregion
	}
}
