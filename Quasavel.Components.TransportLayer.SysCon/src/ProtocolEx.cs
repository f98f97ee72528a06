using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

using Quasavel.Components.TransportLayer.Protocols;

using BitConverter = System.BitConverter;

namespace Quasavel.Components.TransportLayer.SysCon
{
	/// <summary>
	/// Answers registration requests on the controller side: hands out and withdraws local
	/// addresses, drives node identification and lists modules, nodes and CPU object IDs. Every
	/// hook is a static event, so one subscriber serves all instances.
	/// </summary>
	public class RegistrationProtocol2Ex : Protocols.RegistrationProtocol2
	{
		// members
		private RegistrationServer mRegistrationServer;

		// events
		internal static event EventHandler<RegistrationProtocolEventArgs> Registration;
		internal static event EventHandler<RegistrationProtocolEventArgs> DeRegistration;
		internal static event EventHandler<RegistrationProtocolEventArgs> StartNodeIdentification;
		internal static event EventHandler<RegistrationProtocolEventArgs> StopNodeIdentification;
		internal static event EventHandler<RegistrationProtocolEventArgs> ListOfRegisteredModulesRequest;
		internal static event EventHandler<RegistrationProtocolEventArgs> ListOfRegisteredNodesRequest;
		internal static event EventHandler<RegistrationProtocolEventArgs> HarpProtocolRequest;

		/// <summary>
		/// One instance is created per raised event, and the handler's answer is read back from the
		/// fields it sets.
		/// </summary>
		public class RegistrationProtocolEventArgs : EventArgs
		{
			public Protocols.HarpAddress Address;
			public IdentificationResult IdentificationResult;
			public UInt16 IdentificationTime;
			/// <summary>
			/// When set by a handler, suppresses the reply for registration and deregistration, or
			/// empties the list for the list and protocol requests.
			/// </summary>
			public bool Deny;

			internal RegistrationProtocolEventArgs()
				:this(null)
			{}
			
			internal RegistrationProtocolEventArgs(HarpAddress address)
			{
				Address = address;
				// NotImplemented is the default, so a subscribed handler that leaves the result
				// untouched makes the reply carry GenericNotImplemented.
				IdentificationResult = IdentificationResult.NotImplemented;
				IdentificationTime = 0;
				Deny = false;
			}
		}
		public enum IdentificationResult { NotSupported, NotImplemented, Handled }

		//constructor
		public RegistrationProtocol2Ex()
		{
			mRegistrationServer = RegistrationServer.GetRegistrationServer();
		}

		/// <summary>
		/// Decodes one registration packet, builds the reply and sends it. Registration state
		/// changes only after the reply has gone out. A packet that fails to decode is dropped
		/// without any answer.
		/// </summary>
		public override void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, UInt16 key, byte[] data, object context)
		{
			if (null == srcAddress)
			{
				throw new ArgumentNullException("srcAddress");
			}
			if (null == dstAddress)
			{
				throw new ArgumentNullException("dstAddress");
			}
			if (null == data)
			{
				throw new ArgumentNullException("data");
			}
			
			int offset = 0;
			RegistrationPacket2 packetIn;
			// decode packet
			try
			{
				packetIn = RegistrationDecoder2.Convert(data, offset, context);
			}
			catch (Exception)
			{
				return;
			}
	
			RegistrationPacket2 packetOut = new RegistrationPacket2(context);

			// check registration version
			if (!RegistrationDecoder2.IsCompatible(packetIn.Version))
			{
				// ActionCode = Receive local address
				packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse;
				// ResponseCode = Incompatible version
				packetOut.ResponseCode = HcResult.NetworkIncompatibleProtocolVersion;
				// Option = Incompatible version
				packetOut.AddOption(CreateIncompatibleVersionOption());

				// throw exception to stop packet processing
				throw new RegistrationVersionException(packetOut);
			}

			// Each case fills packetOut. A case that returns early sends nothing and leaves
			// registration state unchanged.
			switch (packetIn.ActionCode)
			{
				case RegistrationPacket2Constants.RegistrationActionCode2.RegistrationRequest:
				case RegistrationPacket2Constants.RegistrationActionCode2.BridgeRegistrationRequest:
				{
					//provice for local address reception
					// ActionCode = Local address
					packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse;

					//requested address needs to be copied to response packet
					packetOut.RequestedAddress = packetIn.RequestedAddress;

					// The response address is a new copy, so changing the module ID below leaves
					// the echoed requested address as it arrived.
					packetOut.ResponseAddress = new HarpAddress(packetIn.RequestedAddress);

					// the Module shall not be 0 even if module 0 was requested
					if (packetIn.RequestedAddress.ModuleID == 0)
					{
						packetOut.ResponseAddress.ModuleID = FirmwareConstants2.PcBridge.ModuleID;
					}

					// ResponseCode = Success
					packetOut.ResponseCode = HcResult.Success;

					// Invoke OnRegistration. If Deny is set to true, do not respond
					if (OnRegistration(packetOut.ResponseAddress))
					{
						return;
					}
					break;
				}

				case RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationRequest:
				{
					//provice for local address forwarding
					// ActionCode = Local address response
					packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationResponse;

					//requested address needs to be copied to response packet
					packetOut.RequestedAddress = packetIn.RequestedAddress;

					packetOut.ResponseAddress = new HarpAddress();

					// The address is removed from the object tree before the deregistration
					// handler runs. A Deny from the handler stops the reply and the server-side
					// deregistration, but the removal has already happened.
					SystemController.mRootObject.Remove(packetIn.RequestedAddress);

					// ResponseCode = Success
					packetOut.ResponseCode = HcResult.Success;

					if (OnDeregistration(packetOut.RequestedAddress))
					{
						return;
					}
					break;
				}

				case RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentification:
				{
					// the identification time is carried in the first option
					byte[] pingData = null;
					// Only the first option counts. Its first two bytes are read as the
					// identification time in host byte order. A ping with no such option, or one
					// shorter than two bytes, gets no reply.
					if (null != packetIn.Options)
					{
						foreach (RegistrationPacket2.PacketOption pingOption in packetIn.Options)
						{
							pingData = pingOption.Data;
							break;
						}
					}
					if ((null == pingData) || (pingData.Length < 2))
					{
						return;
					}

					// With no subscriber the result is NotSupported, so the reply is a StartNodeIdentificationResponse with
					// GenericNotSupported.
					switch (OnStartNodeIdentification(BitConverter.ToUInt16(pingData, 0)))
					{
						case IdentificationResult.NotImplemented:
						{
							// ActionCode = request action code
							packetOut.ActionCode = packetIn.ActionCode;
							// ResponseCode = Failure
							packetOut.ResponseCode = HcResult.GenericNotImplemented;
							break;
						}
						case IdentificationResult.NotSupported:
						{
							// ActionCode = StartNodeIdentificationResponse
							packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentificationResponse;
							// ResponseCode = Feature not supported
							packetOut.ResponseCode = HcResult.GenericNotSupported;
							break;
						}
						case IdentificationResult.Handled:
						{
							// ActionCode = StartNodeIdentificationResponse
							packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentificationResponse;
							// ResponseCode = Success
							packetOut.ResponseCode = HcResult.Success;
							break;
						}
						// The enum has only three values, so this branch is reached only through a
						// cast value. packetOut then keeps its defaults.
						default:
						{
							break;
						}
					}
					break;
				}
				case RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentification:
				{
					switch (OnStopNodeIdentification())
					{
						case IdentificationResult.NotImplemented:
						{
							// ActionCode = request action code
							packetOut.ActionCode = packetIn.ActionCode;
							// ResponseCode = Failure
							packetOut.ResponseCode = HcResult.GenericNotImplemented;
							break;
						}
						case IdentificationResult.NotSupported:
						{
							// ActionCode = Stop node identification response
							packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentificationResponse;
							// ResponseCode = Feature not supported
							packetOut.ResponseCode = HcResult.GenericNotSupported;
							break;
						}
						case IdentificationResult.Handled:
						{
							// ActionCode = Stop node identification response
							packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentificationResponse;
							// ResponseCode = Success
							packetOut.ResponseCode = HcResult.Success;
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				case RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredModulesRequest:
				{
					// default action code
					packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredModulesResponse;
					// default result
					packetOut.ResponseCode = HcResult.Success;

					// respond without modules if requested
					if (OnListOfRegisteredModulesRequest())
					{
						// With no subscriber OnListOfRegisteredModulesRequest returns true, so by
						// default the reply is a success with no modules in it.
						break;
					}

					// append one option per registered module, except for the root object
					foreach (HoiObjectBase module in SystemController.mRootObject.mChildren)
					{
						if (module.mLocalAddress.ModuleID != FirmwareConstants2.RootObject.ModuleID)
						{
							packetOut.AddOption(RegistrationProtocol2.CreateNetworkAddressOption(module.mLocalAddress));
						}
					}
					break;
				}

				case RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredNodesRequest:
				{
					// default action code
					packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredNodesResponse;

					// default result
					packetOut.ResponseCode = HcResult.Success;

					// respond without nodes if requested
					if (OnListOfRegisteredNodesRequest())
					{
						break;
					}

                    // When the request targets the root's own module, nodes are the root's
                    // children in that module, excluding the root's own node. For any other module
                    // they come from the matching entry in mModules.
                    if (SystemController.mRootObject.Address.ModuleID == dstAddress.ModuleID)
                    {
                        foreach (HoiObjectBase node in SystemController.mRootObject.mChildren)
                        {
                            if ((SystemController.mRootObject.Address.ModuleID == node.mLocalAddress.ModuleID) &&
                                 (SystemController.mRootObject.Address.NodeID != node.mLocalAddress.NodeID))
                            {
                                packetOut.AddOption(RegistrationProtocol2.CreateNetworkAddressOption(node.mLocalAddress));
                            }
                        }
                    }
                    else
                    {
                        // retrieve the right module where nodes needs to be retrieved
                        foreach (HoiObjectBase module in SystemController.mRootObject.mModules)
                        {
                            if (module.mLocalAddress.ModuleID == dstAddress.ModuleID)
                            {
                                foreach (HoiObjectBase node in module.mChildren)
                                {
                                    if (module.mLocalAddress.NodeID != node.mLocalAddress.NodeID)
                                    {
                                        packetOut.AddOption(RegistrationProtocol2.CreateNetworkAddressOption(node.mLocalAddress));
                                    }
                                }
                            }
                        }
                    }

                    break;
				}
				
				case RegistrationPacket2Constants.RegistrationActionCode2.HarpProtocolRequest:
				{
					// default action code
					packetOut.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.HarpProtocolResponse;

					// default result
					packetOut.ResponseCode = HcResult.Success;

					// respond without options if requested
					if (OnHarpProtocolRequest())
					{
						break;
					}

					// Options is read here without a null check, unlike in the StartNodeIdentification case.
					foreach (RegistrationPacket2.PacketOption option in packetIn.Options)
					{
						// length must be exactly 2 bytes
						if ((2 != option.Length) || (null == option.Data) || (option.Data.Length < 2))
						{
							continue;
						}

						//get the 1st byte and get harp protocol 2 only
						HarpTransportableProtocol proto = (HarpTransportableProtocol)option.Data[0];

						// proceed only when HARP protocol 2 is identified
						if (HarpTransportableProtocol.Hoi2 != proto)
						{
							continue;
						}

						// create new option to add into packet
						RegistrationPacket2.PacketOption responseOption = new RegistrationPacket2.PacketOption();
						responseOption.Option = RegistrationPacket2Constants.Option.HarpProtocolResponse;

						// create appropriate response based on request id
						RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId reqId = (RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId)option.Data[1];
						switch (reqId)
						{
							case RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.RootObjectObjectId:
							{
								responseOption.Data = new byte[4];
								// The reply data is two 16-bit values in host byte order: a
								// leading zero, then the root object ID.
								ProtocolBitConverter.BytesToBytes(responseOption.Data, 0, BitConverter.GetBytes((ushort)0x0000), 0, 2);
								ProtocolBitConverter.BytesToBytes(responseOption.Data, 2, BitConverter.GetBytes(SystemController.mRootObject.mLocalAddress.ObjectID), 0, 2);
								break;
							}
							
							case RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.GlobalObjectAddress:
							{
								if (null != SystemController.mGlobalObject)
								{
									responseOption.Data = new byte[4];
									ProtocolBitConverter.BytesToBytes(responseOption.Data, 0, BitConverter.GetBytes((ushort)0x0000), 0, 2);
									ProtocolBitConverter.BytesToBytes(responseOption.Data, 2, BitConverter.GetBytes((ushort)0xBEC1), 0, 2);
								}
								else
								{										
									// no global object available: no option data
									responseOption.Data = new byte[0];
								}
								break;
							}
							
							case RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.CpuObjectAddress:
							{
		                        List<byte[]> queue = new List<byte[]>();

								// all telegrams with addresses of the same module
                                if (SystemController.mRootObject.Address.ModuleID == dstAddress.ModuleID)
                                {
									// The same module and node as the root lists the root's own
									// CPU objects. The same module on another node lists the CPU
									// children of the matching node.
									if (SystemController.mRootObject.Address.NodeID == dstAddress.NodeID)
									{
										// append one option per registered object ID
										foreach (HoiObjectBase obj in SystemController.mRootObject.mChildren)
										{
											if (FirmwareConstants2.ObjectIds.IsCpuId(obj.Address.ObjectID))
											{
												queue.Add(BitConverter.GetBytes(obj.Address.ObjectID));
											}
										}
									}
									else
									{
										// find the specific node
										foreach (HoiObjectBase node in SystemController.mRootObject.mChildren)
										{
											if ((node.Address.ModuleID == dstAddress.ModuleID) && (node.Address.NodeID == dstAddress.NodeID))
											{
												// one option per registered object ID
												foreach (HoiObjectBase obj in node.mChildren)
												{
													if (FirmwareConstants2.ObjectIds.IsCpuId(obj.Address.ObjectID))
													{
														queue.Add(BitConverter.GetBytes(obj.Address.ObjectID));
													}
												}
											}
										}
									}
								}
								// all telegrams with addresses of another module
								else
								{
									// retrieve the specified module
									foreach (HoiObjectBase module in SystemController.mRootObject.mModules)
									{
										if (module.mLocalAddress.ModuleID == dstAddress.ModuleID)
										{
											// one option per registered object ID
											foreach (HoiObjectBase obj in module.mChildren)
											{
												if (FirmwareConstants2.ObjectIds.IsCpuId(obj.Address.ObjectID))
												{
													queue.Add(BitConverter.GetBytes(obj.Address.ObjectID));
												}
											}
										}
									}
								}

								// insert list of object IDs into HarpProtocolOptionResponse packet
								queue.Insert(0, BitConverter.GetBytes((ushort)0));
		                        // Every entry is assumed to be 2 bytes, which holds as long as
		                        // ObjectID is a 16-bit value.
		                        responseOption.Data = new byte[queue.Count * 2];
		                        int index = 0;
		                        foreach (byte[] addressBytes in queue)
		                        {
			                        System.Array.ConstrainedCopy(addressBytes, 0, responseOption.Data, index, addressBytes.Length);
			                        index += addressBytes.Length;
		                        }
								break;
							}
						}

						//append the option
						packetOut.AddOption(responseOption);
					}
					break;
				}
				
				default:
				{
					// These two codes are replies to requests this side sent. They are handed to
					// the waiting sender, their sequence number is freed, and no answer is sent
					// back.
					if (	(packetIn.ActionCode == RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse)
						||	(packetIn.ActionCode == RegistrationPacket2Constants.RegistrationActionCode2.HarpProtocolResponse) )
					{
						//finally, signal incoming data
						SignalSender(HarpProtocol2.GenerateKey(dstAddress, key), packetIn);
						
						// The key's low byte is used as the sequence number.
						mHarpProtocol.ReleaseSequenceNumber(dstAddress, (byte)key);

						return;
					}
					else
					{
						// ActionCode = request action code
						packetOut.ActionCode = packetIn.ActionCode;

						// ResponseCode = Feature not implemented
						packetOut.ResponseCode = HcResult.GenericNotImplemented;
					}
					break;
				}
			}
			// send the response
			base.Send(dstAddress, srcAddress, packetOut, true, 1000);

			// Registration and deregistration on the server happen only after the reply has been
			// sent, and only when no handler denied them.
			switch (packetIn.ActionCode)
			{
				case RegistrationPacket2Constants.RegistrationActionCode2.RegistrationRequest:
				case RegistrationPacket2Constants.RegistrationActionCode2.BridgeRegistrationRequest:
				{
					mRegistrationServer.RegisterClient(srcAddress, dstAddress, packetIn.RequestedAddress);
					break;
				}

				case RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationRequest:
				{
					mRegistrationServer.DeregisterClient(srcAddress, dstAddress, packetIn.RequestedAddress);
					break;
				}

				default:
					break;
			}
		}

		// method used to handle registration events
		protected virtual bool OnRegistration(HarpAddress address)
		{
			bool result = false;
			// The event is copied to a local first, so an unsubscribe on another thread between
			// the check and the call cannot leave it null.
			EventHandler<RegistrationProtocolEventArgs> handler = Registration;
			if (null != handler)
			{
				RegistrationProtocolEventArgs e = new RegistrationProtocolEventArgs(address);
				handler(this, e);
				result = e.Deny;
			}
			return result;
		}

		// method used to handle deregistration events
		protected virtual bool OnDeregistration(HarpAddress address)
		{
			bool result = false;
			EventHandler<RegistrationProtocolEventArgs> handler = DeRegistration;
			if (null != handler)
			{
				RegistrationProtocolEventArgs e = new RegistrationProtocolEventArgs(address);
				handler(this, e);
				result = e.Deny;
			}
			return result;
		}

		// method used to handle ping request events
		protected virtual IdentificationResult OnStartNodeIdentification(UInt16 time)
		{
			RegistrationProtocolEventArgs arg = new RegistrationProtocolEventArgs();
			// NotSupported is the result when nobody subscribes. A subscriber that leaves the
			// result untouched gets NotImplemented instead.
			IdentificationResult result = IdentificationResult.NotSupported;
			EventHandler<RegistrationProtocolEventArgs> handler = StartNodeIdentification;

			arg.IdentificationTime = time;

			if (null != handler)
			{
				handler(this, arg);
				result = arg.IdentificationResult;
			}
			return result;
		}

		// method used to handle stop node identification events
		protected virtual IdentificationResult OnStopNodeIdentification()
		{
			RegistrationProtocolEventArgs arg = new RegistrationProtocolEventArgs();
			IdentificationResult result = IdentificationResult.NotSupported;
			EventHandler<RegistrationProtocolEventArgs> handler = StopNodeIdentification;

			if (null != handler)
			{
				handler(this, arg);
				result = arg.IdentificationResult;
			}
			return result;
		}

		// method used to handle list of registered modules request events
		protected virtual bool OnListOfRegisteredModulesRequest()
		{
			// response with no modules by default
			bool result = true;
			EventHandler<RegistrationProtocolEventArgs> handler = ListOfRegisteredModulesRequest;

			if (null != handler)
			{
				RegistrationProtocolEventArgs arg = new RegistrationProtocolEventArgs();
				handler(this, arg);
				result = arg.Deny;
			}
			return result;
		}

		// method used to handle list of registered nodes Request events
		protected virtual bool OnListOfRegisteredNodesRequest()
		{
			// response with no nodes by default
			bool result = true;
			EventHandler<RegistrationProtocolEventArgs> handler = ListOfRegisteredNodesRequest;

			if (null != handler)
			{
				RegistrationProtocolEventArgs arg = new RegistrationProtocolEventArgs();
				handler(this, arg);
				result = arg.Deny;
			}
			return result;
		}

		// method used to handle Harp Protocol Request events
		protected virtual bool OnHarpProtocolRequest()
		{
			// response with no options by default
			bool result = true;
			EventHandler<RegistrationProtocolEventArgs> handler = HarpProtocolRequest;

			if (null != handler)
			{
				RegistrationProtocolEventArgs arg = new RegistrationProtocolEventArgs();
				handler(this, arg);
				result = arg.Deny;
			}
			return result;
		}
	}

	// HarpEx provides protocol support for HarpProtocol2 decoding
	public class HarpProtocol2Ex : Protocols.HarpProtocol2
	{
		// receives payloads
		public override void OnReceive(byte[] data)
		{
			//introduce a separate thread for receiving, processing and re-sending
			Thread receiverThread = new Thread(new ParameterizedThreadStart(OnReceiveThread));
			// A new thread is started for every payload. There is no ordering between payloads and
			// no limit on how many run at once.
			receiverThread.Start(data);
		}

		// processing of a received payload
		// performed in a separate thread
		private void OnReceiveThread(object param)
		{
			byte[] data = (byte[])param;

				// decode the payload
				try
				{
					HarpPacket2 harpPacket;
					harpPacket = HarpDecoder2.Convert(data, 0);
					// The header is decoded first so that a malformed header surfaces before
					// processing. Each catch below decodes it again to swap the addresses.
					base.OnReceive(data);
				}
				catch (Protocols.RegistrationVersionException e)
				{
					// extract header for address swap
					HarpPacket2 harpPacket;
					harpPacket = HarpDecoder2.Convert(data, 0); 

					// provide for invalid registration version
					HarpPacket2 responsePacket = new HarpPacket2();
					responsePacket.DstAddress = harpPacket.SrcAddress;
					responsePacket.SrcAddress = harpPacket.DstAddress;
					responsePacket.SequenceNumber = harpPacket.SequenceNumber;
					responsePacket.Protocol = harpPacket.Protocol;
					responsePacket.ActionField = new HarpPacket2.Action();
					responsePacket.ActionField.PayloadDescription = GetCompliment(harpPacket.ActionField.PayloadDescription);
					responsePacket.ActionField.ResponseRequired = HarpPacket2Constants.ResponseRequired.No;
					// The length is the header plus the prepared registration reply, which
					// RegistrationProtocol2Ex carried inside the exception.
					responsePacket.Length = (UInt16)(HarpDecoder2.PacketLength + e.mData.Length);

					base.Send(HarpDecoder2.GetBytes(responsePacket, e.mData), 1000);

					return;
				}
				catch (Protocols.HarpVersionException)
				{
					// extract header for address swap
					HarpPacket2 harpPacket;
					harpPacket = HarpDecoder2.Convert(data, 0); 

					// provide for incompatibily of another versions
					HarpPacket2 responsePacket = new HarpPacket2();
					responsePacket.DstAddress = harpPacket.SrcAddress;
					responsePacket.SrcAddress = harpPacket.DstAddress;
					responsePacket.SequenceNumber = harpPacket.SequenceNumber;
					responsePacket.Protocol = harpPacket.Protocol;
					responsePacket.ActionField = harpPacket.ActionField;

					HarpPacket2.PacketOption option = CreateIncompatibleVersionOption(harpPacket.DstAddress);
					responsePacket.AddOption(option);
					
					base.Send(HarpDecoder2.GetBytes(responsePacket, null), 1000);
					
					return;
				}
				catch (Protocols.HoiVersionException e)
				{
					// extract header for address swap
					HarpPacket2 harpPacket;
					harpPacket = HarpDecoder2.Convert(data, 0); 

					// provide incompatibility of HIO
					HarpPacket2 responsePacket = new HarpPacket2();
					responsePacket.DstAddress = harpPacket.SrcAddress;
					responsePacket.SrcAddress = harpPacket.DstAddress;
					responsePacket.SequenceNumber = harpPacket.SequenceNumber;
					responsePacket.Protocol = harpPacket.Protocol;
					responsePacket.ActionField = new HarpPacket2.Action();
					responsePacket.ActionField.PayloadDescription = GetCompliment(harpPacket.ActionField.PayloadDescription);
					responsePacket.ActionField.ResponseRequired = HarpPacket2Constants.ResponseRequired.No;
					responsePacket.Length = (ushort)(HarpDecoder2.PacketLength + e.mData.Length);

					base.Send(HarpDecoder2.GetBytes(responsePacket, (byte[])e.mData), 1000);

					return;
				}
				catch (NullReferenceException)
				{
					// extract header for address swap
					HarpPacket2 harpPacket;
					harpPacket = HarpDecoder2.Convert(data, 0); 

					// provide for routing errors

					HarpPacket2 responsePacket = new HarpPacket2();
					responsePacket.DstAddress = harpPacket.SrcAddress;
					responsePacket.SrcAddress = harpPacket.DstAddress;
					responsePacket.SequenceNumber = harpPacket.SequenceNumber;
					responsePacket.Protocol = harpPacket.Protocol;
					responsePacket.ActionField = harpPacket.ActionField;

					HarpPacket2.PacketOption option = CreateRoutingErrorOption(harpPacket.DstAddress, HcResult.NetworkNoDestination);
					responsePacket.AddOption(option);

					base.Send(HarpDecoder2.GetBytes(responsePacket, null), 1000);
					
					return;
				}
				catch(ArgumentException)
				{
					// Do nothing
					return;
				}
		}

		// Get a compliment description
		private static HarpPacket2Constants.PayloadDescription GetCompliment(HarpPacket2Constants.PayloadDescription description)
		{
			switch (description)
			{
				case HarpPacket2Constants.PayloadDescription.StatusRequest:
					return HarpPacket2Constants.PayloadDescription.StatusResponse;
				case HarpPacket2Constants.PayloadDescription.CommandRequest:
					return HarpPacket2Constants.PayloadDescription.CommandResponse;
				default:
					break;
			}
			return HarpPacket2Constants.PayloadDescription.InvalidActionResponse;
		}
	}
}
