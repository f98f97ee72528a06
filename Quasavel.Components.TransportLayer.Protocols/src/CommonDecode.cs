/*
 * Resolves a protocol action or event into a readable "Module::Object::Member" name, plus its
 * interface node and its input and output parameter lists, by searching the XML decode files held
 * by DecodeFiles. GetMethodDetails parses the interface and action ids, finds the object by
 * address, and either looks up the interface directly or follows ChainObject links. Both paths end
 * in GetMethodName, which numbers Method and Property entries from 1, base interfaces first, to
 * pick the action. GetEventName does a similar match for event packets. MethodDetails carries the
 * result and replaces missing parts with placeholders.
 */
using System;
using System.Xml;
using System.Diagnostics;
using System.Reflection;
using System.Resources;

namespace Quasavel.Components.TransportLayer.Protocols {
	class CommonDecode {

		/// <summary>
		/// The name grows by one "::"-terminated segment per level matched: module, then object,
		/// then any chain classes, then the member.
		/// </summary>
		internal static MethodDetails GetMethodDetails(string address, string interfaceId, string actionId) {
			MethodDetails method = new MethodDetails();
			XmlNodeList moduleList;

			byte interfaceID = 0;
			// Text with a 0x or 0X prefix is read as hex and anything else as decimal, so "0x1A"
			// and "26" both give 26. A value above 255 throws OverflowException.
			if (interfaceId.Contains("0x") || interfaceId.Contains("0X")) {
				interfaceID = Convert.ToByte(interfaceId, 16);
			} else {
				interfaceID = Convert.ToByte(interfaceId);
			}

			ushort actionID = 0;
			if (actionId.Contains("0x") || actionId.Contains("0X")) {
				actionID = Convert.ToUInt16(actionId, 16);
			} else {
				actionID = Convert.ToUInt16(actionId);
			}

			bool methodFound = false;

	
			// Files are tried in list order, and the first one that produces a method ends the
			// search. An earlier enabled file therefore wins over a later one describing the same
			// address.
			foreach (DecodeFiles.InstrumentDecodeFile decodeFile in DecodeFiles.GetDecodeFiles().mDecodeFiles) {
				if (decodeFile.Enabled) {
					if (methodFound) {
						break;
					}
					if (decodeFile.IsNew) {
						moduleList = decodeFile.RootNode.SelectNodes("Module");
						for (int i = 0; i < moduleList.Count; i++) {
							XmlNode moduleNode = moduleList[i];
							// The test depends only on the address, not on the module node.
							// Because every branch below ends in break, only the first module's
							// name is ever used.
							if (decodeFile.IsDecodable(new HarpAddress(address))) {
								method.mName = method.mName + moduleNode.Attributes["Name"].Value + "::";
								{
									// ConvertAddress gives the form stored in the file's Address
									// attributes. Indexing an empty result with [0] yields null,
									// which ends the module loop.
									XmlNode objectNode = decodeFile.RootNode.SelectNodes("//Object[@Address='" + decodeFile.ConvertAddress(address) + "']")[0];
									if (objectNode == null) {
										break;
									}
									method.mName = method.mName + objectNode.Attributes["ObjectName"].Value + "::";
									// Action numbering starts at 1 and is passed by ref so that
									// GetMethodName can keep counting across inherited interfaces.
									int referenceActionId = 1;
									// The Id attribute is matched as text, so the byte is written
									// as 0x plus two upper-case hex digits. Interface 26 looks for
									// Id='0x1A', and an attribute written '0x1a' would not match.
									XmlNodeList interfaceList = objectNode.SelectNodes("Interface[@Id='0x" + interfaceID.ToString("X2") + "']");
									if (interfaceList.Count > 0) {
										string interfaceName = interfaceList[0].Attributes["Name"].Value;
										MethodDetails tempMethod = GetMethodName(decodeFile, interfaceName, actionID, ref referenceActionId);
										method = new MethodDetails(method.mName + tempMethod.mName, tempMethod.Interface, tempMethod.InList, tempMethod.OutList);
										methodFound = true;
										break;
									} else {
										// An object with no matching interface of its own is
										// resolved through the objects named in its ChainObject
										// children.
										MethodDetails tempMethod = GetParametersFromChainObject(decodeFile, moduleNode, objectNode, interfaceID, actionID);
										method = new MethodDetails(method.mName + tempMethod.mName, tempMethod.Interface, tempMethod.InList, tempMethod.OutList);
										methodFound = true;
										break;
									}
								}
							}
						}
					}
				}
			}

			return method;
		}

		#region Get method details

		private static MethodDetails GetParametersFromChainObject(DecodeFiles.InstrumentDecodeFile decodeFile, XmlNode moduleNode, XmlNode objectNode, byte interfaceID, ushort actionID) {
			MethodDetails method = new MethodDetails();

			int referenceActionID = System.Convert.ToUInt16(actionID);
			// This counter is shared by every interface and chain object tried at this level and
			// is never reset between them. The action is therefore matched as a running position
			// over all Method and Property entries visited.
			int actionId = 1;
			bool methodFound = false;

			XmlNodeList chainObjectList = objectNode.SelectNodes("ChainObject");
			foreach (XmlNode chainObjectNode in chainObjectList) {
				if (methodFound) {
					break;
				}
				// The // path searches the whole document by ClassName, not only the subtree under
				// moduleNode. A missing class yields null, and that chain link is skipped.
				objectNode = moduleNode.SelectNodes("//Object[@ClassName='" + chainObjectNode.Attributes["Name"].Value + "']")[0];
				if (objectNode != null) {
					method.mName = method.mName + objectNode.Attributes["ClassName"].Value + "::";

					XmlNodeList interfaceList = objectNode.SelectNodes("Interface[@Id='0x" + interfaceID.ToString("X2") + "']");
					if (interfaceList.Count > 0) {
						foreach (XmlNode interfaceNode in interfaceList) {
							string interfaceName = interfaceNode.Attributes["Name"].Value;
							MethodDetails tempMethod = GetMethodName(decodeFile, interfaceName, referenceActionID, ref actionId);
							if (tempMethod.mName.Length > 0) {
								method = new MethodDetails(method.mName + tempMethod.mName, interfaceNode, tempMethod.InList, tempMethod.OutList);
								methodFound = true;
								break;
							}
						}
					} else {
						// The recursive result replaces method outright, so the ClassName segment
						// appended above is not carried into the returned name.
						method = GetParametersFromChainObject(decodeFile, moduleNode, objectNode, interfaceID, actionID);
						if (method.mName.Length > 0) {
							methodFound = true;
						}
					}
				}
			}

			return method;
		}


		/// <summary>
		/// Finds the action by position, following InheritsFrom first so that base members take the
		/// lowest numbers. For example, with a base of two methods and a derived method C, asking
		/// for 3 counts 1 and 2 in the base with no match, then reaches C at 3.
		/// </summary>
		private static MethodDetails GetMethodName(DecodeFiles.InstrumentDecodeFile decodeFile, string interfaceName, int referenceActionId, ref int actionId) {
			MethodDetails method = new MethodDetails();
			XmlNodeList interfaceList;
			XmlNode currentChildNode;

			// An interface name with no declaration returns an empty method and leaves actionId
			// unchanged.
			interfaceList = decodeFile.RootNode.SelectNodes("//Interfaces/Interface[@Name='" + interfaceName + "']");

			if (interfaceList != null && interfaceList.Count > 0) {
				XmlNode interfaceNode = interfaceList[0];
				XmlNode inheritsNode = interfaceNode.SelectSingleNode("InheritsFrom");
				if (inheritsNode != null) {
					method = GetMethodName(decodeFile, inheritsNode.Attributes["Interface"].Value, referenceActionId, ref actionId);
				}

				// Own members are examined only when the base chain returned no name.
				if (method.mName.Length == 0) {
					for (currentChildNode = interfaceNode.FirstChild; currentChildNode != null; currentChildNode = currentChildNode.NextSibling) {
						// Only Method and Property children advance the count; Event and other
						// child nodes are skipped.
						if (currentChildNode.Name == "Method" || currentChildNode.Name == "Property") {
							if (actionId == referenceActionId) {
								// IN and INOUT parameters form the input list, while OUT, INOUT
								// and RETVAL form the output list. An INOUT parameter therefore
								// appears in both.
								method = new MethodDetails(currentChildNode.Attributes["Name"].Value, interfaceNode, currentChildNode.SelectNodes("Parameter[@Direction='IN'] | Parameter[@Direction='INOUT']"), currentChildNode.SelectNodes("Parameter[@Direction='OUT'] | Parameter[@Direction='INOUT'] | Parameter[@Direction='RETVAL']"));
								break;
							} else {
								actionId = actionId + 1;
							}
						}
					}
				}
			}
			return method;
		}

		/// <summary>
		/// This checks every enabled file regardless of IsNew. Modules are matched by comparing the
		/// first dot-separated part of the address text with ModuleId.
		/// </summary>
		internal static MethodDetails GetEventName(HarpAddress address, HoiPacket2 packet) {
			MethodDetails method = new MethodDetails();
			bool eventFound = false;
			XmlNodeList moduleList;

			foreach (DecodeFiles.InstrumentDecodeFile decodeFile in DecodeFiles.GetDecodeFiles().mDecodeFiles) {
				if (decodeFile.Enabled) {
					if (eventFound) {
						break;
					}
					moduleList = decodeFile.RootNode.SelectNodes("Module");
					string[] index1 = address.ToString().Split('.');
					for (int i1 = 0; i1 < moduleList.Count; i1++) {
						XmlNode moduleNode = moduleList[i1];
						XmlAttribute moduleId = moduleNode.Attributes["ModuleId"];
						if (moduleId.Value == index1[0]) {
							method.mName = method.mName + moduleNode.Attributes["Name"].Value + "::";
							{
								// The address's own string form is matched here, without
								// ConvertAddress.
								XmlNode objectNode = decodeFile.RootNode.SelectNodes("//Object[@Address='" + address + "']")[0];
								if (objectNode == null) {
									break;
								}
								method.mName = method.mName + objectNode.Attributes["ObjectName"].Value + "::";
								// Register request and response both append EventRegistration, and
								// a notification appends EventInvocation. Any other action id adds
								// nothing.
								switch (packet.ActionID) {
									case (ushort)HoiPacket2Constants.Hoi2EventAction.EventRegisterDeregisterRequest:
									case (ushort)HoiPacket2Constants.Hoi2EventAction.EventRegisterDeregisterResponse:
										method.mName += "EventRegistration";
										break;
									case (ushort)HoiPacket2Constants.Hoi2EventAction.EventNotification:
										method.mName += "EventInvocation";
										break;
								}

								XmlNodeList interfaceList = objectNode.SelectNodes("Interface[@Id='0x" + packet.InterfaceID.ToString("X2") + "']");
								if (interfaceList.Count > 0) {
									string interfaceName = interfaceList[0].Attributes["Name"].Value;
									XmlNodeList interfaceDeclarationList = decodeFile.RootNode.SelectNodes("//Interfaces/Interface[@Name='" + interfaceName + "']");

									XmlNode eventNode = null;
									XmlNodeList eventNodeList = interfaceDeclarationList[0].SelectNodes("Event");
									// Events are numbered from 1 in declaration order. A
									// registration request carries the number in its second
									// fragment and a notification in its first, so the value 2
									// selects the second Event element. A registration response
									// selects none.
									switch (packet.ActionID) {
										case (ushort)HoiPacket2Constants.Hoi2EventAction.EventRegisterDeregisterRequest:
											eventNode = eventNodeList[(byte)packet.Fragments[1].FragmentData - 1];
											break;
										case (ushort)HoiPacket2Constants.Hoi2EventAction.EventNotification:
											eventNode = eventNodeList[(byte)packet.Fragments[0].FragmentData - 1];
											break;
									}
									//Events such as Notifications sometimes do not have eventnodes so checking it for null and skipping further processing
									//of the event data.
									if (eventNode != null) {
										string tempName = method.mName;
										// The prefix and event name are joined by a comma, for
										// example "Module::Object::EventInvocation, EventName".
										method = new MethodDetails(String.Format("{0}, {1}", tempName, eventNode.Attributes["Name"].Value), interfaceList[0], eventNode.SelectNodes("Parameter[@Direction='IN'] | Parameter[@Direction='INOUT']"), eventNode.SelectNodes("Parameter[@TypeTODO]"));
									}
								}
							}
						}
					}

				}
			}

			return method;
		}

		#endregion
	}

	/// <summary>Provides the I3X_DX method details</summary>
	[DebuggerDisplay("Method Name = {mName}")]
	class MethodDetails {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal string mName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XmlNode mInterface;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XmlNodeList mInList;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XmlNodeList mOutList;

		/// <summary>
		/// This is the result of an unmatched lookup: an empty name, a null Interface, and InList
		/// and OutList made empty by selecting a name that is absent from the small document.
		/// </summary>
		internal MethodDetails() {
			mName = string.Empty;
			try {
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><AxisConfiguration></AxisConfiguration>");
				mInList = xmlDocument.SelectNodes("bb");
				mOutList = xmlDocument.SelectNodes("bb");
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Null arguments are replaced by placeholders: an Interface element named DummyInterface,
		/// and empty node lists, because that document holds no MethodDetails element.
		/// </summary>
		internal MethodDetails(string name, XmlNode interfaceNode, XmlNodeList inList, XmlNodeList outList) {
			mName = name;
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><Interface Name=\"DummyInterface\"></Interface>");
			if (interfaceNode == null) {
				mInterface = xmlDocument.SelectSingleNode("Interface");
			} else {
				mInterface = interfaceNode;
			}
			if (inList == null) {
				mInList = xmlDocument.SelectNodes("MethodDetails");
			} else {
				mInList = inList;
			}
			if (outList == null) {
				mOutList = xmlDocument.SelectNodes("MethodDetails");
			} else {
				mOutList = outList;
			}
		}

		internal XmlNode Interface {
			get { return mInterface; }
		}

		internal XmlNodeList InList {
			get { return mInList; }
		}

		internal XmlNodeList OutList {
			get { return mOutList; }
		}
	}

}
