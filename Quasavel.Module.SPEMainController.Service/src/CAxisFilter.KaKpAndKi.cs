namespace Quasavel.SPEMainController.Service
{
	using System;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.SPEMainController.Service.IFILTERNamespace;
	using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;

	public partial class CAxisFilter : HoiServer, IFILTER
	{

		/// <summary>
		/// <para>Set the control-loop algorithm input Ka.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="ka">The control-loop algorithm input Ka.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKa(uint ka, out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = ka;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 5, ref args, out replyArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			
		}

		/// <summary>
		/// <para>Set the control-loop algorithm input Ka.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="ka">The control-loop algorithm input Ka.</param>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKa(uint ka, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = ka;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 5, ref args, out replyArgs, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			
		}

		/// <summary>
		/// <para>Get the control-loop algorithm input Ka.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <returns>The control-loop algorithm input Ka.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKa()
		{
			uint ka = new uint();
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 6, ref args, out replyArgs, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			ka = (uint)replyArgs[0];

			return ka;
		}

		/// <summary>
		/// <para>Get the control-loop algorithm input Ka.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <returns>The control-loop algorithm input Ka.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKa(TimeSpan timeout)
		{
			uint ka = new uint();
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 6, ref args, out replyArgs, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			ka = (uint)replyArgs[0];

			return ka;
		}

		/// <summary>
		/// <para>Get the control-loop algorithm input Ka.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <returns>The control-loop algorithm input Ka.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKa(out HoiResult warnings)
		{
			uint ka = new uint();
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 6, ref args, out replyArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			ka = (uint)replyArgs[0];

			return ka;
		}

		/// <summary>
		/// <para>Get the control-loop algorithm input Ka.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <returns>The control-loop algorithm input Ka.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKa(TimeSpan timeout, out HoiResult warnings)
		{
			uint ka = new uint();
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 6, ref args, out replyArgs, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			ka = (uint)replyArgs[0];

			return ka;
		}

		/// <summary>
		/// <para>Set the proportional gain Kp.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="kp">The proportional gain Kp.</param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKp(uint kp)
		{
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = kp;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 7, ref args, out replyArgs, mSPEMainControllerSystem.SystemTimeout);

			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// <para>Set the proportional gain Kp.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="kp">The proportional gain Kp.</param>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKp(uint kp, TimeSpan timeout)
		{
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = kp;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 7, ref args, out replyArgs, (int)timeout.TotalMilliseconds);

			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// <para>Set the proportional gain Kp.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="kp">The proportional gain Kp.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKp(uint kp, out HoiResult warnings)
		{
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = kp;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 7, ref args, out replyArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			
		}

		/// <summary>
		/// <para>Set the proportional gain Kp.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="kp">The proportional gain Kp.</param>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKp(uint kp, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = kp;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 7, ref args, out replyArgs, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			
		}

		/// <summary>
		/// <para>Get the proportional gain Kp.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <returns>The proportional gain Kp.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKp()
		{
			uint kp = new uint();
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 8, ref args, out replyArgs, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			kp = (uint)replyArgs[0];

			return kp;
		}

		/// <summary>
		/// <para>Get the proportional gain Kp.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <returns>The proportional gain Kp.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKp(TimeSpan timeout)
		{
			uint kp = new uint();
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 8, ref args, out replyArgs, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			kp = (uint)replyArgs[0];

			return kp;
		}

		/// <summary>
		/// <para>Get the proportional gain Kp.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <returns>The proportional gain Kp.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKp(out HoiResult warnings)
		{
			uint kp = new uint();
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 8, ref args, out replyArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			kp = (uint)replyArgs[0];

			return kp;
		}

		/// <summary>
		/// <para>Get the proportional gain Kp.</para>
		/// <para>Note: this is a synchronous method, the method completion must
		/// not be awaited.</para>
		/// </summary>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <returns>The proportional gain Kp.</returns>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKp(TimeSpan timeout, out HoiResult warnings)
		{
			uint kp = new uint();
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[0];
			object[] replyArgs = null;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.StatusRequest, 8, ref args, out replyArgs, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			if (replyArgs.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

			// get the return parameter
			kp = (uint)replyArgs[0];

			return kp;
		}

		/// <summary>
		/// <para>Set the integral gain Ki.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="ki">The integral gain Ki.</param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKi(uint ki)
		{
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = ki;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 9, ref args, out replyArgs, mSPEMainControllerSystem.SystemTimeout);

			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// <para>Set the integral gain Ki.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="ki">The integral gain Ki.</param>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKi(uint ki, TimeSpan timeout)
		{
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = ki;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 9, ref args, out replyArgs, (int)timeout.TotalMilliseconds);

			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// <para>Set the integral gain Ki.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="ki">The integral gain Ki.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKi(uint ki, out HoiResult warnings)
		{
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = ki;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 9, ref args, out replyArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			
		}

		/// <summary>
		/// <para>Set the integral gain Ki.</para>
		/// <para>Note: this is an asynchronous method, the method completion
		/// must be awaited.</para>
		/// </summary>
		/// <param name="ki">The integral gain Ki.</param>
		/// <param name="timeout">Timeout value. This value overrides the
		/// default timeout specified by the user.</param>
		/// <param name="warnings">An output parameter that provides detailed
		/// information about this HOI call and its execution during the
		/// two-way communications. (Inspection of this output detects errors
		/// and warnings. Either return it to the calling executable, or check
		/// if its 'ErrorsExist' or 'WarningsExist' properties are true.
		/// </param>
		/// <include file='..\..\Doc\TransportLayer_Exceptions.GeneratedXml.xml' path='/root/TransportLayer_HoiExceptions/remark'/>
		/// <preliminary/>
		[HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKi(uint ki, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			// check the state of the object, to be sure it is initialized
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// create a new array of parameters
			object[] args = new object[1];
			object[] replyArgs = null;

			// assign the parameters to the args array
			args[0] = ki;

			// make the request
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, Hoi2Action.CommandRequest, 9, ref args, out replyArgs, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException hoiResultsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hoiResultsException);
					warnings = hoiResultsException.HoiResult;

					if (hoiResultsException.HoiResult.ErrorsExist || hoiResultsException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(hoiResultsException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			
		}
	}
}
