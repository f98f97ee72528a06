using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600
{
	#region Interfaces

	#region CValve

	#region IValve

	// Placeholder repeat of IValveNamespace/IValve.cs; kept out of the build.
#if false
	namespace IValveNamespace
	{
		#region IValve
		/// <summary>
		/// This interface is hidden from COM. CValve is exposed through its AutoDual class
		/// interface instead.
		/// </summary>
		[ComVisible(false), Guid("39EBBCD2-B03E-4ba8-B411-19C081295532")]
		internal interface IValve
		{

		};
		#endregion
	};
#endif

	#endregion

	#endregion

	#endregion


	#region Classes

	#region CValve

	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("62169410-CFD7-4DB3-9F6B-29A19392B315")]
    public partial class CValve : HoiServer, IValveNamespace.IValve
    {
		/// <summary>
		/// This is the valve's sub-object for its axis. It is created in the constructor and never
		/// replaced.
		/// </summary>
		private CAxis		mAxis;

		/// <summary>
		/// The constructor is internal, so the valve is created only from inside this assembly. The
		/// base class stores the link, address and error lookup that every member checks before
		/// use.
		/// </summary>
		internal CValve(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(comLink, addressTable, errorLookup, objectName, address)
		{
			string subObjectName = null;
			// The child axis gets this object's name with ".Axis" appended and shares the same
			// link, address table, error lookup and HARP address. For example, a valve named
			// "Pump.Valve" gets an axis named "Pump.Valve.Axis".
			subObjectName = string.Format("{0}.{1}", mObjectName, "Axis"	);	mAxis		= new CAxis		(mComLink, addressTable, errorLookup, subObjectName, address);
		}

		/// <summary>
		/// Each HoiType attribute pairs an object id with a member id and states whether the member
		/// is a Command or a Status query. These are the same ids each method passes to
		/// SendAndReceive, so the two must be kept in step when a member is added or renumbered.
		/// </summary>
		[HoiType(0x1, 0x1, HoiType.HoiMethodType.Command)]
		public void InitializeDefault()
		{                                            
			// The link and the address are checked before any packet is built. Without them
			// SendAndReceive could not be called, so each public member repeats these two checks.
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues;
    
			try
			{
				// The arguments are the target address, the object id 0x1, the action kind, the
				// member id 0x1 and the parameter list. The member id matches the id in this
				// method's HoiType attribute. The overloads without a timeout argument use the
				// shared ML600System.mSystemTimeout.
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				// Every ComLinkException from the link is handed to ML600System.ResolveException,
				// so callers see whatever that method does with it rather than the raw exception.
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x1, HoiType.HoiMethodType.Command)]
		public void InitializeDefault(TimeSpan timeout)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues;
    
			try
			{
				// The TimeSpan is passed to the link as whole milliseconds, and any fraction is
				// dropped. For example, 2.5 s becomes 2500 and 1.9 ms becomes 1.
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x1, HoiType.HoiMethodType.Command)]
		public void InitializeDefault(out HoiResult warnings)
		{                                            
			// Set to null before the checks, because C# requires every out parameter to be
			// assigned before the method throws or returns.
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref _parameters, out _returnValues, out warnings, ML600System.mSystemTimeout);

				// A non-empty warning list is wrapped in a ComLinkException only so that
				// mErrorLookup can resolve it. Nothing is thrown here, so the command still counts
				// as completed and the caller gets the warnings through the out parameter.
				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    // Resolution has to run before the result is read back and logged. Otherwise
                    // the caller and the log would get the raw result without what the lookup
                    // adds.
                    mErrorLookup.ResolveError(warningsException);

					// The caller receives the HoiResult taken back from the exception after
					// resolution, not the list first returned by SendAndReceive.
					warnings = warningsException.HoiResult;

                    // The result's text is split on ';' into one line per entry for the log. For
                    // example "a;b" is logged as "a" and "b" on separate lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x1, HoiType.HoiMethodType.Command)]
		public void InitializeDefault(TimeSpan timeout, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref _parameters, out _returnValues, out warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		/// <summary>
		/// Member 0x2 takes the initialization angle in degrees as its only parameter.
		/// </summary>
		[HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
		public void InitializeToDeg(UInt16 Degrees)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			// The angle is sent as a UInt16, so only 0 to 65535 can be passed. Any narrower range
			// is left to the device.
			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
		public void InitializeToDeg(UInt16 Degrees, TimeSpan timeout)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
		public void InitializeToDeg(UInt16 Degrees, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref _parameters, out _returnValues, out warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
		public void InitializeToDeg(UInt16 Degrees, TimeSpan timeout, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref _parameters, out _returnValues, out warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		/// <summary>
		/// Member 0x3 initializes the valve to the position given by a byte code.
		/// </summary>
		[HoiType(0x1, 0x3, HoiType.HoiMethodType.Command)]
		public void InitializeToNamed(byte eNamedPosition)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			// The named position is sent as a single byte code. No mapping from names to codes is
			// done on this side.
			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x3, HoiType.HoiMethodType.Command)]
		public void InitializeToNamed(byte eNamedPosition, TimeSpan timeout)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x3, HoiType.HoiMethodType.Command)]
		public void InitializeToNamed(byte eNamedPosition, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref _parameters, out _returnValues, out warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x3, HoiType.HoiMethodType.Command)]
		public void InitializeToNamed(byte eNamedPosition, TimeSpan timeout, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref _parameters, out _returnValues, out warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		/// <summary>
		/// Status members use the StatusRequest action rather than CommandRequest and read a value back from
		/// the device. Command members do neither.
		/// </summary>
		[HoiType(0x1, 0x4, HoiType.HoiMethodType.Status)]
		public bool IsInitialized()
		{
			bool		IsInitialized		= false;
    
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues					 = null;
    
			try
			{
				// Unlike the command members, this call reads _returnValues after the try block.
				// That is why the array starts out as null instead of being left unassigned.
				mComLink.SendAndReceive(mAddress, 0x1, 
					HoiPacket2Constants.Hoi2Action.StatusRequest
					, 0x4, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }

			// A status reply for IsInitialized must carry exactly one value. Zero values or
			// several values are reported as a return type mismatch instead of being read.
			if(_returnValues.Length != 1)
			{
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The single returned value is unboxed as bool. A reply holding any other type throws
            // InvalidCastException here rather than a ComLinkException.
            IsInitialized        = (bool)_returnValues[0];
        
			return IsInitialized;
        }

		[HoiType(0x1, 0x4, HoiType.HoiMethodType.Status)]
		public bool IsInitialized(TimeSpan timeout)
		{
			bool		IsInitialized		= false;
    
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues					 = null;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, 
					HoiPacket2Constants.Hoi2Action.StatusRequest
					, 0x4, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }

			if(_returnValues.Length != 1)
			{
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            IsInitialized        = (bool)_returnValues[0];
        
			return IsInitialized;
        }

		[HoiType(0x1, 0x4, HoiType.HoiMethodType.Status)]
		public bool IsInitialized(out HoiResult warnings)
		{
			bool		IsInitialized		= false;

			warnings = null;
    
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues					 = null;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, 
					HoiPacket2Constants.Hoi2Action.StatusRequest
					, 0x4, ref _parameters, out _returnValues, out warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }

			if(_returnValues.Length != 1)
			{
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            IsInitialized        = (bool)_returnValues[0];
        
			return IsInitialized;
        }

		[HoiType(0x1, 0x4, HoiType.HoiMethodType.Status)]
		public bool IsInitialized(TimeSpan timeout, out HoiResult warnings)
		{
			bool		IsInitialized		= false;

			warnings = null;
    
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[0];
            object[] _returnValues					 = null;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, 
					HoiPacket2Constants.Hoi2Action.StatusRequest
					, 0x4, ref _parameters, out _returnValues, out warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }

			if(_returnValues.Length != 1)
			{
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            IsInitialized        = (bool)_returnValues[0];
        
			return IsInitialized;
        }

		/// <summary>
		/// Member 0x5 moves the valve to the given angle in degrees.
		/// </summary>
		[HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
		public void MoveAbs(UInt16 Degrees)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
		public void MoveAbs(UInt16 Degrees, TimeSpan timeout)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
		public void MoveAbs(UInt16 Degrees, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref _parameters, out _returnValues, out warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
		public void MoveAbs(UInt16 Degrees, TimeSpan timeout, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = Degrees;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref _parameters, out _returnValues, out warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		/// <summary>
		/// Member 0x6 moves the valve to the position given by a byte code.
		/// </summary>
		[HoiType(0x1, 0x6, HoiType.HoiMethodType.Command)]
		public void MoveNamed(byte eNamedPosition)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x6, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x6, HoiType.HoiMethodType.Command)]
		public void MoveNamed(byte eNamedPosition, TimeSpan timeout)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x6, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x6, HoiType.HoiMethodType.Command)]
		public void MoveNamed(byte eNamedPosition, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x6, ref _parameters, out _returnValues, out warnings, ML600System.mSystemTimeout);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x6, HoiType.HoiMethodType.Command)]
		public void MoveNamed(byte eNamedPosition, TimeSpan timeout, out HoiResult warnings)
		{                                            
			warnings = null;

			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = eNamedPosition;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x6, ref _parameters, out _returnValues, out warnings, (int)timeout.TotalMilliseconds);

				if(warnings.Count > 0)
				{
                    ComLinkException warningsException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}


			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		/// <summary>
		/// Member 0x7 stops valve motion. The bool parameter selects a hard stop.
		/// </summary>
		[HoiType(0x1, 0x7, HoiType.HoiMethodType.Command)]
		public void Stop(bool IsHardStop)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			// IsHardStop is sent to the device as a bool parameter. Stop has overloads with and
			// without a timeout, but none that return warnings.
			_parameters[0] = IsHardStop;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x7, ref _parameters, out _returnValues, ML600System.mSystemTimeout);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }

		[HoiType(0x1, 0x7, HoiType.HoiMethodType.Command)]
		public void Stop(bool IsHardStop, TimeSpan timeout)
		{                                            
			if(mComLink == null) 		{ throw new NullReferenceException("A reference to a ComLink instance has not been set."); }
			if(mAddress == null) 		{ throw new NullReferenceException("A reference to a HARP address instance has not been set.");  }    

			object[] _parameters					= new object[1];
            object[] _returnValues;

			_parameters[0] = IsHardStop;
    
			try
			{
				mComLink.SendAndReceive(mAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x7, ref _parameters, out _returnValues, (int)timeout.TotalMilliseconds);
			}

			catch(ComLinkException exception)
			{
				ML600System.ResolveException(exception);
            }
        }
    }

	#endregion

	#endregion
}
