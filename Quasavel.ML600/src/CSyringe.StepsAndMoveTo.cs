#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573

using System;
using System.Security.Permissions;
using System.Threading;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;



namespace Quasavel.ML600
{
	public partial class CSyringe :
		HoiServer,
		ISyringeNamespace.ISyringe
	{
		/// <summary>
		/// Aspirates a percentage of the total syringe volume.
		/// </summary>
		/// <param name="Percent">Percentage of the syringe volume to be aspirated.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)7, HoiType.HoiMethodType.Command)]
		public void AspiratePercent(
			//(input parameter)
			Byte Percent,

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// Assigned before anything else so the out parameter is set on every normal return. If
			// SendAndReceive fails without filling it and ML600System.ResolveException returns,
			// the caller gets null, so test for null before reading Count.
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				// These checks sit outside the try block, so this NullReferenceException always
				// reaches the caller and is never passed to ML600System.ResolveException. Nothing
				// is sent to the device while either reference is missing.
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			// No values come back from this command. The array is passed by ref and is not read
			// after the call.
			object[] outputParameters = null;

			// Percent is boxed as a Byte, so any value from 0 to 255 is sent unchanged. No range
			// check is made before sending.
			inputParameters[0] = Percent;

			//send the method to target
			try
			{
				// Interface 1 and method identifier 7 must stay equal to the values in the HoiType
				// attribute on this method. The timeout is read from ML600System.mSystemTimeout on
				// each call, so a change to it applies from the next command on. Only
				// ComLinkException is caught below; any other exception type propagates to the
				// caller.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					7,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				// Reached only when the call returned without throwing. An empty result skips
				// lookup and logging and goes back to the caller as the link returned it.
				if (warnings.Count > 0)
				{
					// This exception carries the result into the error lookup; it is never thrown
					// here.
					ComLinkException comLinkEx = new ComLinkException(warnings);

					// Lookup runs before warnings is reassigned and before logging, so both the
					// caller and the log get the resolved text rather than the raw device result.
					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					// Every ';' in the text becomes a line break, so each part of the result sits
					// on its own line in the log. For example, "a;b" is logged as "a" and "b" on
					// two lines.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Aspirates a percentage of the total syringe volume.
		/// </summary>
		/// <param name="Percent">Percentage of the syringe volume to be aspirated.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)7, HoiType.HoiMethodType.Command)]
		public void AspiratePercent(
			//(input parameter)
			Byte Percent,
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// Set first for the same reason as in the overload without a timeout: after a caught
			// failure the caller may receive null.
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Percent;

			//send the method to target
			try
			{
				// The cast drops fractions of a millisecond. TimeSpan.FromSeconds(2.5) sends 2500,
				// and TimeSpan.FromTicks(19000), which is 1.9 ms, sends 1. A negative span sends a
				// negative value. A span longer than int.MaxValue milliseconds, about 24.8 days,
				// does not fit in an int, and the cast then yields an unspecified value. The
				// timeout applies to this call only; ML600System.mSystemTimeout is left unchanged.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					7,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					// Logged after the reassignment above, so the entry holds the looked-up text
					// and not the raw result.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Dispense a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to dispense.</param>
		[HoiType((Byte)1, (UInt16)8, HoiType.HoiMethodType.Command)]
		public void DispenseSteps(
			//(input parameter)
			UInt32 Steps)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			// Steps is boxed as UInt32. Every value, zero included, is sent without a check here.
			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// This SendAndReceive overload takes no warnings argument, so device warnings are
				// neither resolved nor logged by this method; the overloads with an out parameter
				// do that. Method identifier 8 must match the HoiType attribute above.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					8,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Dispense a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to dispense.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		[HoiType((Byte)1, (UInt16)8, HoiType.HoiMethodType.Command)]
		public void DispenseSteps(
			//(input parameter)
			UInt32 Steps,
			// dynamic timeout
			TimeSpan timeout)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// Whole milliseconds only, as in AspiratePercent, so a span under 1 ms sends 0.
				// Warnings are not collected by this overload.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					8,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Dispense a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to dispense.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)8, HoiType.HoiMethodType.Command)]
		public void DispenseSteps(
			//(input parameter)
			UInt32 Steps,

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// An out parameter must be set on every normal return, and a caught ComLinkException
			// ends this method normally, so null is assigned up front.
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// Same command and timeout source as DispenseSteps(UInt32), but this overload also
				// collects warnings through the ref argument.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					8,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				// Non-empty results are resolved, handed back and logged. Empty ones are returned
				// untouched.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Dispense a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to dispense.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)8, HoiType.HoiMethodType.Command)]
		public void DispenseSteps(
			//(input parameter)
			UInt32 Steps,
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// All four DispenseSteps overloads send identifier 8 on interface 1. They differ
				// only in where the timeout comes from and whether warnings are returned.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					8,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Aspirate a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to aspirate.</param>
		[HoiType((Byte)1, (UInt16)9, HoiType.HoiMethodType.Command)]
		public void AspirateSteps(
			//(input parameter)
			UInt32 Steps)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			// Boxed as UInt32, like DispenseSteps. Zero is not rejected here.
			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// Method identifier 9 must match the HoiType attribute on this method. Device
				// warnings are not returned by this overload.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					9,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Aspirate a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to aspirate.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		[HoiType((Byte)1, (UInt16)9, HoiType.HoiMethodType.Command)]
		public void AspirateSteps(
			//(input parameter)
			UInt32 Steps,
			// dynamic timeout
			TimeSpan timeout)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// Fractions of a millisecond are dropped. TimeSpan.FromTicks(7506000), which is
				// 750.6 ms, sends 750.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					9,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Aspirate a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to aspirate.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)9, HoiType.HoiMethodType.Command)]
		public void AspirateSteps(
			//(input parameter)
			UInt32 Steps,

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// As in the other warnings overloads, the caller may see null here after a caught link
			// failure.
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// Identifier 9 with warnings collected. A non-empty result is replaced by the
				// resolved one below.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					9,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Aspirate a number of steps.
		/// </summary>
		/// <param name="Steps">The number of steps to aspirate.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)9, HoiType.HoiMethodType.Command)]
		public void AspirateSteps(
			//(input parameter)
			UInt32 Steps,
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Steps;

			//send the method to target
			try
			{
				// Per-call timeout. ML600System.mSystemTimeout is neither used nor changed by this
				// overload.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					9,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to the given volume.
		/// </summary>
		/// <param name="Volume">Volume for the syringe to move to.</param>
		[HoiType((Byte)1, (UInt16)10, HoiType.HoiMethodType.Command)]
		public void MoveToVolume(
			//(input parameter)
			Int32 Volume)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			// Volume is an Int32, so negative values are accepted by the signature and sent as
			// given. No range check is made here.
			inputParameters[0] = Volume;

			//send the method to target
			try
			{
				// Method identifier 10 must match the HoiType attribute. Unlike the step and
				// percent commands, this one sends a signed value.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					10,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to the given volume.
		/// </summary>
		/// <param name="Volume">Volume for the syringe to move to.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		[HoiType((Byte)1, (UInt16)10, HoiType.HoiMethodType.Command)]
		public void MoveToVolume(
			//(input parameter)
			Int32 Volume,
			// dynamic timeout
			TimeSpan timeout)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Volume;

			//send the method to target
			try
			{
				// The cast truncates toward zero, so a negative span with a fraction loses it too:
				// -1.5 ms sends -1.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					10,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to the given volume.
		/// </summary>
		/// <param name="Volume">Volume for the syringe to move to.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)10, HoiType.HoiMethodType.Command)]
		public void MoveToVolume(
			//(input parameter)
			Int32 Volume,

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Volume;

			//send the method to target
			try
			{
				// Identifier 10 with warnings collected. The shared system timeout applies.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					10,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				// A result with entries passes through mErrorLookup first, and the caller gets
				// comLinkEx.HoiResult in place of the list the link returned.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to the given volume.
		/// </summary>
		/// <param name="Volume">Volume for the syringe to move to.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)10, HoiType.HoiMethodType.Command)]
		public void MoveToVolume(
			//(input parameter)
			Int32 Volume,
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Volume;

			//send the method to target
			try
			{
				// Both a per-call timeout and warnings collection. The timeout is truncated to
				// whole milliseconds before sending.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					10,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to the given position as a percentage of the total volume.
		/// </summary>
		/// <param name="Percent">Position of the syringe as a percentage of its total volume.</param>
		[HoiType((Byte)1, (UInt16)11, HoiType.HoiMethodType.Command)]
		public void MoveToPercent(
			//(input parameter)
			Byte Percent)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			// Percent is a Byte here too, so values 0 to 255 are sent without a range check.
			inputParameters[0] = Percent;

			//send the method to target
			try
			{
				// Method identifier 11 must match the HoiType attribute on this method. No
				// warnings are collected.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					11,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to the given position as a percentage of the total volume.
		/// </summary>
		/// <param name="Percent">Position of the syringe as a percentage of its total volume.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		[HoiType((Byte)1, (UInt16)11, HoiType.HoiMethodType.Command)]
		public void MoveToPercent(
			//(input parameter)
			Byte Percent,
			// dynamic timeout
			TimeSpan timeout)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Percent;

			//send the method to target
			try
			{
				// Timeout truncated to whole milliseconds, as in the other overloads taking a
				// TimeSpan.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					11,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to the given position as a percentage of the total volume.
		/// </summary>
		/// <param name="Percent">Position of the syringe as a percentage of its total volume.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)11, HoiType.HoiMethodType.Command)]
		public void MoveToPercent(
			//(input parameter)
			Byte Percent,

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Percent;

			//send the method to target
			try
			{
				// Identifier 11 with warnings collected. A non-empty result is resolved and logged
				// below.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					11,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				// Lookup runs first, then the reassignment, then the log entry. In another order
				// the caller or the log would receive the raw device result.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to the given position as a percentage of the total volume.
		/// </summary>
		/// <param name="Percent">Position of the syringe as a percentage of its total volume.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)11, HoiType.HoiMethodType.Command)]
		public void MoveToPercent(
			//(input parameter)
			Byte Percent,
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Percent;

			//send the method to target
			try
			{
				// Per-call timeout plus warnings. Fractions of a millisecond are dropped before
				// sending.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					11,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to the given position as a step number.
		/// </summary>
		/// <param name="Step">Position of the syringe as a step number.</param>
		[HoiType((Byte)1, (UInt16)12, HoiType.HoiMethodType.Command)]
		public void MoveToStep(
			//(input parameter)
			UInt32 Step)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			// Step is boxed as UInt32, and the whole range is sent as given.
			inputParameters[0] = Step;

			//send the method to target
			try
			{
				// Method identifier 12 must match the HoiType attribute. No warnings are
				// collected.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					12,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to the given position as a step number.
		/// </summary>
		/// <param name="Step">Position of the syringe as a step number.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		[HoiType((Byte)1, (UInt16)12, HoiType.HoiMethodType.Command)]
		public void MoveToStep(
			//(input parameter)
			UInt32 Step,
			// dynamic timeout
			TimeSpan timeout)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Step;

			//send the method to target
			try
			{
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					12,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to the given position as a step number.
		/// </summary>
		/// <param name="Step">Position of the syringe as a step number.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)12, HoiType.HoiMethodType.Command)]
		public void MoveToStep(
			//(input parameter)
			UInt32 Step,

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Step;

			//send the method to target
			try
			{
				// Identifier 12 with warnings collected. The shared system timeout applies.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					12,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					// The resolved result is read back from comLinkEx.HoiResult afterwards, so
					// ResolveError must run before that read.
					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to the given position as a step number.
		/// </summary>
		/// <param name="Step">Position of the syringe as a step number.</param>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)12, HoiType.HoiMethodType.Command)]
		public void MoveToStep(
			//(input parameter)
			UInt32 Step,
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[1];
			object[] outputParameters = null;

			inputParameters[0] = Step;

			//send the method to target
			try
			{
				// Per-call timeout plus warnings. ML600System.mSystemTimeout is left unchanged.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					12,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to its filling position.
		/// </summary>
		[HoiType((Byte)1, (UInt16)13, HoiType.HoiMethodType.Command)]
		public void Fill()
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// Fill takes no arguments, so an empty array is sent rather than null.
			object[] inputParameters = new object[0];
			object[] outputParameters = null;

			//send the method to target
			try
			{
				// Method identifier 13 must match the HoiType attribute. No warnings are collected
				// by this overload.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					13,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to its filling position.
		/// </summary>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		[HoiType((Byte)1, (UInt16)13, HoiType.HoiMethodType.Command)]
		public void Fill(
			// dynamic timeout
			TimeSpan timeout)
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[0];
			object[] outputParameters = null;

			//send the method to target
			try
			{
				// Per-call timeout, truncated to whole milliseconds.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					13,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to its filling position.
		/// </summary>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)13, HoiType.HoiMethodType.Command)]
		public void Fill(

			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[0];
			object[] outputParameters = null;

			//send the method to target
			try
			{
				// Identifier 13 with warnings collected and resolved below.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					13,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					ML600System.mSystemTimeout);
				// An empty result after Fill is returned as is. Only results with entries are
				// resolved and logged.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Move the syringe to its filling position.
		/// </summary>
		/// <param name="timeout">Timeout value to be used for this command.</param>
		/// <param name="warnings">Once the method has been executed, this parameter contains any warnings that have occurred.</param>
		[HoiType((Byte)1, (UInt16)13, HoiType.HoiMethodType.Command)]
		public void Fill(
			// dynamic timeout
			TimeSpan timeout,
			// (output parameter)

			// returns compiled warning/error message(s), if any 
			out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// As in every overload with warnings, null stays in place if the call fails before
			// filling it.
			warnings = null;

			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inputParameters = new object[0];
			object[] outputParameters = null;

			//send the method to target
			try
			{
				// Per-call timeout plus warnings. The timeout is cast to whole milliseconds.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					13,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					// warnings returned
					ref warnings,

					(int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					ComLinkException comLinkEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(comLinkEx);

					// Override HOI Result with error look up information 
					warnings = comLinkEx.HoiResult;

					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}


		/// <summary>
		/// Move the syringe to its emptying position.
		/// </summary>
		[HoiType((Byte)1, (UInt16)14, HoiType.HoiMethodType.Command)]
		public void Empty()
		{
			//Necessary Checks
			//------------------

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// Empty takes no arguments, so an empty array is sent rather than null.
			object[] inputParameters = new object[0];
			object[] outputParameters = null;

			//send the method to target
			try
			{
				// Method identifier 14 must match the HoiType attribute. This overload uses the
				// shared system timeout and returns no warnings.
				mComLink.SendAndReceive(

					// address of module acting as target
					mAddress,

					// interface number
					1,

					// the action (command)
					Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest,

					// method identifier
					14,

					// array of input parameters
					ref inputParameters,

					// array of return parameters (out)
					ref outputParameters,

					ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Any error which might occur during the runtime when any of the methods, build-in or the user's functional methods,
				// is being run. If the exception is internal, error look up will try to resolve it as well as add to it extra information.
				ML600System.ResolveException(ex);
			}
		}
	}
}
