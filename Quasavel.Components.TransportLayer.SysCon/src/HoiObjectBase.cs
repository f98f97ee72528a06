using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Threading;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Components.TransportLayer.SysCon
{  
    /// <summary>
    /// Base for simulated objects. Public instance methods marked with HoiType are dispatched by
    /// interface and action id, and their results are turned back into reply packets.
    /// </summary>
    public abstract class HoiObjectBase : IHoiServer
    {
        protected string mName;

        protected string mVersion;

        /// <summary>
        /// Holds the sender of the request being executed and is set at the start of SendTo. It is
        /// one field per instance, so overlapping requests share it.
        /// </summary>
        protected HarpAddress mSrcAddress;

        protected internal HarpAddress mLocalAddress;

        public List<HoiObjectBase> mChildren;

        protected List<MethodInfo> mInterfaceMethods;

        /// <summary>
        /// Shared by every object. It must be set before an indication is sent, because the
        /// indication thread drops any failure.
        /// </summary>
        internal static HoiProtocol2Ex mHoiProtocol;

        /// <summary>
        /// Shared converter registries. A converter is only used when it is the very object
        /// handling the request; otherwise SystemController.mGlobalObject is asked.
        /// </summary>
        protected static List<IEnumerationConverter> mHoiEnums = new List<IEnumerationConverter>();

        protected static List<IStructureConverter> mHoiStructs = new List<IStructureConverter>();

        public HoiObjectBase(string name, string version, HarpAddress address)
        {
            mName = name;

            mVersion = version;

            mLocalAddress = address;

            mChildren = new List<HoiObjectBase>();

            mInterfaceMethods = new List<MethodInfo>();

            // GetMethods returns methods in no fixed order, so the indexes used by
            // GetMethodInfo(int) follow whatever order the runtime gives.
            MethodInfo[] methods = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance);

            foreach (MethodInfo method in methods)
            {
                object[] attributes = method.GetCustomAttributes(typeof(HoiType), true);
                if (attributes != null && attributes.Length > 0)
                {
                    // HandleEventRegistration is looked up by name for Event packets
                    // instead, so it is kept out of the interface and action id match.
                    if(method.Name != "HandleEventRegistration")
                        mInterfaceMethods.Add(method);
                }            
            }
        }

        public void Add(HoiObjectBase obj)
        {
            mChildren.Add(obj);
        }

        public void Remove(HarpAddress address)
        {
            foreach (HoiObjectBase obj in mChildren)
            {
                if (obj.mLocalAddress.IsEqual(address))
                {
                    // Breaking right after the removal matters, because continuing the foreach
                    // over the changed list would throw. Only the first child with that address is
                    // removed.
                    mChildren.Remove(obj);
                    break;
                }
            }

        }

        private object[] FormatError(HarpAddress address, HoiResult result, bool newHarp)
        {
            StringBuilder builder = new StringBuilder();

            for (int x = 0; x < result.Count; x++)
            {
                // An all-zero address in an entry stands for this object, so the destination
                // address passed in is written instead.
                if (result[x].Address.ModuleID == 0 && 
                    result[x].Address.NodeID == 0 && 
                    result[x].Address.ObjectID == 0)
                {
                    // Each entry reads address:0xII,0xAAAA,0xRRRR; for example, interface 1,
                    // action 2 and result 5 give ":0x01,0x0002,0x0005;" after the address.
                    builder.Append(String.Format("{0}:0x{1:X2},0x{2:X4},0x{3:X4};",
                        address.ToString(), result[x].InterfaceId, result[x].ActionId, (ushort)result[x].Result));
                }
                else
                {
                    builder.Append(String.Format("{0}:0x{1:X2},0x{2:X4},0x{3:X4};",
                        result[x].Address.ToString(), result[x].InterfaceId, result[x].ActionId, (ushort)result[x].Result));
                }
            }
            // Drops the trailing ';'. The result must hold at least one entry, since an empty
            // builder makes this Remove throw.
            builder.Remove(builder.Length - 1, 1);

            object[] strings = null;

            // With newHarp the HoiResult itself is the first field; otherwise it is cast to its
            // ushort code.
            if (newHarp)
            {
                strings = new object[2] { result.Result, builder.ToString() };
            }
            else
            {
                strings = new object[2] { (ushort)result.Result, builder.ToString() };
            }

            return strings;
        }

        protected internal HoiPacket2 SendTo(HarpAddress src, 
                                             HarpAddress dst, 
                                             HoiPacket2 packet)
        {
            mSrcAddress = src;

            object[] outParameters;

            HoiResult result = ExecuteMethod(packet, out outParameters);

            if (result.ErrorsExist)
            {
                // Errors replace all out parameters with the result and the error text.
                outParameters = FormatError(dst, result, true);
            }

            else if (result.WarningsExist)
            {
                object[] warning = FormatError(dst, result, true);

                // Warnings keep the out parameters but put the two warning fields in front:
                // [result, text, out1, out2, ...].
                object[] t = new object[(outParameters.Length + warning.Length)];
                
                int w = 0;

                foreach (object o in warning)
                {
                    t[w++] = o;
                }

                foreach (object o in outParameters)
                {
                    t[w++] = o;
                }

                outParameters = t;        
            }

            try
            {
                HoiPacket2Constants.Hoi2Action action = GetAction(packet.Action, result);

                // An event registration request with action id 1 is answered with action id 2. The
                // incoming packet is changed in place.
                if (HoiPacket2Constants.Hoi2Action.Event == action &&
                    packet.ActionID == 1)
                {
                    packet.ActionID = 2;
                }

                return new HoiPacket2(packet.InterfaceID, action,
                                      packet.ActionID, outParameters, packet.Context);
            }
            catch (Exception)
            {
                // GetAction throws for any action other than StatusRequest, CommandRequest or Event.
                // That throw, or any failure building the reply, becomes a NetworkInvalidAction error
                // packet.
                outParameters = CreateError(HcResult.NetworkInvalidAction, dst, packet.InterfaceID, packet.ActionID);

                return new HoiPacket2(packet.InterfaceID, HoiPacket2Constants.Hoi2Action.InvalidActionResponse,
                                      packet.ActionID, outParameters, packet.Context);
            }        
        }

        protected void SendIndication(HarpAddress dst, HoiPacket2 packet)
        {
            // Each indication gets its own thread, so the caller is not held up by the delay or
            // the send.
            Thread thread = new Thread(new ParameterizedThreadStart(SendIndicationThread));

            thread.Start(new Indication(dst, packet));
        }

        private void SendIndicationThread(object parameter)
        {
            Thread.Sleep(1000);

            Indication individualIndication = (Indication)parameter;

            // Send failures are dropped, and nothing reports a lost indication.
            try
            {

                mHoiProtocol.Send(individualIndication.mAddress,
                                     mLocalAddress,
                                     HcResult.Success, individualIndication.mPacket, false, 1000);
            }

            catch (System.Exception)
            {
            }       
        }

        private HoiResult ExecuteMethod(HoiPacket2 packet, out object[] outParameters)
        {
            outParameters = null;

            // Stays NetworkInvalidAction when no method matches, and outParameters then stays
            // null.
            HoiResult result = HcResult.NetworkInvalidAction;

            MethodInfo method = GetMethodInfo(packet);
            if (method != null)
            {
                HoiParameterType[] parameterizedTypes = GetParameterType(method);

                result = HcResult.GenericError;

                outParameters = null;

                ParameterInfo[] parameters = method.GetParameters();

                object[] inParameters = new object[parameters.Length];

                int paramNum = 0;

                int outCount = 0;
                
                for (int x = 0; x < parameters.Length; x++)
                {
                    // Every parameter position needs a HoiParameterType attribute with that Index.
                    // Without one this returns null and the switch below throws.
                    HoiParameterType type = GetNthParameter(parameterizedTypes, x);

                    bool hasFormatted = false;

                    switch (type.ParamDirection)
                    {
                        case HoiParameterType.Direction.In:
                        case HoiParameterType.Direction.InOut:
                            
                            // check here if the inparam being passed in is an
                            // enum wrapper or an enum type.. if it's enum wrapper we want
                            // to assign the wrapper to inparams[x]
                            Type paramType = packet.Fragments[paramNum].FragmentData.GetType();
                            if (paramType == typeof(EnumerationWrapper))
                            {
                                foreach (IEnumerationConverter converter in mHoiEnums)
                                {
                                    if (converter == this as object)
                                    {
                                        inParameters[x] = converter.ConvertEnumerationWrapperToEnumeration(type.Type, packet.Fragments[paramNum].FragmentData);
                                        hasFormatted = true;
                                        break;
                                    }
                                }

                                // If no converter matches and there is no global object, the
                                // argument stays null.
                                if (!hasFormatted && SystemController.mGlobalObject != null)
                                {
                                    inParameters[x] = SystemController.mGlobalObject.ConvertEnumerationWrapperToEnumeration(type.Type, packet.Fragments[paramNum].FragmentData);
                                }
                            }
                            else if (paramType == typeof(EnumerationWrapper[]))
                            {
                                foreach (IEnumerationConverter converter in mHoiEnums)
                                {
                                    if (converter == this as object)
                                    {
                                        inParameters[x] = converter.ConvertEnumerationWrapperArrayToEnumerationArray(type.Type, packet.Fragments[paramNum].FragmentData);
                                        hasFormatted = true;
                                        break;
                                    }
                                }

                                if (!hasFormatted && SystemController.mGlobalObject != null)
                                {
                                    inParameters[x] = SystemController.mGlobalObject.ConvertEnumerationWrapperArrayToEnumerationArray(type.Type, packet.Fragments[paramNum].FragmentData);
                                }
                            }
                            else if (paramType == typeof(StructureWrapper))
                            {
                                foreach (IStructureConverter converter in mHoiStructs)
                                {
                                    if (converter == this as object)
                                    {
                                        inParameters[x] = converter.ConvertStructureWrapperToInterfaceStructure(type.Type, packet.Fragments[paramNum].FragmentData);
                                        hasFormatted = true;
                                        break;
                                    }
                                }

                                if (!hasFormatted && SystemController.mGlobalObject != null)
                                {
                                    inParameters[x] = SystemController.mGlobalObject.ConvertStructureWrapperToInterfaceStructure(type.Type, packet.Fragments[paramNum].FragmentData);
                                }
                            }
                            else if (paramType == typeof(StructureWrapper[]))
                            {
                                foreach (IStructureConverter converter in mHoiStructs)
                                {
                                    if (converter == this as object)
                                    {
                                        inParameters[x] = converter.ConvertStructureWrapperArrayToStructureWrapperArray(type.Type, packet.Fragments[paramNum].FragmentData);
                                        hasFormatted = true;
                                        break;
                                    }
                                }

                                if (!hasFormatted && SystemController.mGlobalObject != null)
                                {
                                    inParameters[x] = SystemController.mGlobalObject.ConvertStructureWrapperArrayToStructureWrapperArray(type.Type, packet.Fragments[paramNum].FragmentData);
                                }
                            }
                            else
                            {
                                // Plain values are passed as received, so the fragment's type must
                                // already fit the parameter.
                                inParameters[x] = packet.Fragments[paramNum].FragmentData;
                            }

                            // Only In and InOut parameters consume a fragment, so fragments must
                            // arrive in the order of those parameters. Out parameters take none
                            // and are invoked with null.
                            paramNum++;
                            
                            if (type.ParamDirection == HoiParameterType.Direction.InOut)
                            {
                                outCount++;
                            }
                            break;

                        case HoiParameterType.Direction.Out:
                            outCount++;
                            break;
                        default:
                            break;
                    }
                }

                object returnValue = null;

                try
                {
                    // Invoke writes ref and out results back into inParameters, which is why the
                    // output pass below reads from that array.
                    returnValue = method.Invoke(this, inParameters);

                    result = new HoiResult();
                }
                catch (TargetInvocationException ex) //is thrown if an un handled exception occurs
                {
                    // The type check is exact, so a subclass of SimulatorException falls into the
                    // generic transient error.
                    if (ex.InnerException.GetType() == typeof(SimulatorException))
                    {
                        SimulatorException simEx = (SimulatorException)ex.InnerException;

                        result = simEx.mResult;

                        // When this result still counts as succeeded, these parameters are read
                        // below by parameter position in place of the call's arguments.
                        inParameters = simEx.GetParameters();
                    }
                    else
                    {
                        result = new HoiResult(HcResult.GenericError);
                    }
                }

                if (result.Succeeded)
                {
                    // A null return, which includes every void method, adds no output.
                    if (returnValue != null)
                    {
                        outCount++;
                    }

                    int outIndex = 0;

                    outParameters = new object[outCount];

                    // Outputs follow parameter order with the return value last. For example, M(in
                    // a, out b, ref c) returning int takes fragments a and c and replies b, c,
                    // ret: three outputs.
                    for (int x = 0; x < parameters.Length; x++)
                    {
                        HoiParameterType type = GetNthParameter(parameterizedTypes, x);

                        if (type.ParamDirection != HoiParameterType.Direction.In)
                        {
                            outParameters[outIndex++] = FormatOutParameter(type.ParamDirection, inParameters[x], type.Type);
                        }
                    }
                    if (returnValue != null)
                    {
                        // The return value is formatted by its runtime type.
                        outParameters[outIndex++] = FormatOutParameter(HoiParameterType.Direction.Out, returnValue, returnValue.GetType());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The type match is exact, so attributes derived from HoiParameterType are not collected.
        /// </summary>
        internal HoiParameterType[] GetParameterType(MethodInfo method)
        {
            List<HoiParameterType> parameterTypes = new List<HoiParameterType>();

            object[] attributes = method.GetCustomAttributes(true);

            foreach (object attribute in attributes)
            {
                // Mono returns the attributes of a virtual method twice when inherit is true; a
                // repeat (equal fields) is skipped, so the count matches the parameters.
                if (attribute.GetType() == typeof(HoiParameterType) && !parameterTypes.Contains((HoiParameterType)attribute))
                {
                    parameterTypes.Add((HoiParameterType)attribute);
                }
            }

            return parameterTypes.ToArray();
        }

        /// <summary>
        /// Returns the first attribute with that Index, or null.
        /// </summary>
        internal HoiParameterType GetNthParameter(HoiParameterType[] parameters, int index)
        {
            foreach (HoiParameterType parameter in parameters)
            {
                if (parameter.Index == index)
                {
                    return parameter;
                }
            }

            return null;
        }
          
        private object FormatOutParameter(HoiParameterType.Direction direction, object parameter, Type parameterType)
        {
            Type t = parameterType;

            switch (direction)
            {
                case HoiParameterType.Direction.Out:
                case HoiParameterType.Direction.InOut:
                    // Any type whose full name contains "System.", such as primitives, strings and
                    // their arrays, is returned unchanged.
                    if (t.FullName.Contains("System."))
                    {
                        return parameter;
                    }

                    else if (t.IsArray)
                    {
                        Type elementType = t.GetElementType();
                       
                        if (elementType.IsEnum)
                        {
                            foreach (IEnumerationConverter converter in mHoiEnums)
                            {
                                if (converter == this as object)
                                {
                                    return converter.ConvertEnumerationArrayToEnumerationWrapperArray(t,parameter);
                                }
                            }

                            if (SystemController.mGlobalObject != null)
                            {
                                return SystemController.mGlobalObject.ConvertEnumerationArrayToEnumerationWrapperArray(t, parameter); 
                            }
                        }
                        else
                        {
                            foreach (IStructureConverter converter in mHoiStructs)
                            {
                                if (converter == this as object)
                                {
                                    return converter.ConvertStructureArrayToStructureWrapperArray(t, parameter);
                                }
                            }
                            if (SystemController.mGlobalObject != null)
                            {
                                return SystemController.mGlobalObject.ConvertStructureArrayToStructureWrapperArray(t, parameter);
                            }
                        }
                    }

                    else if (t.IsEnum)
                    {
                        // HcResult values go out raw, without a wrapper.
                        if (t == typeof(Quasavel.Components.TransportLayer.Protocols.HcResult))
                        {
                            return parameter;
                        }

                        foreach (IEnumerationConverter converter in mHoiEnums)
                        {
                            if (converter == this as object)
                            {
                                return converter.ConvertEnumerationToEnumerationWrapper(t, parameter);
                            }
                        }

                        if (SystemController.mGlobalObject != null)
                        {
                            return SystemController.mGlobalObject.ConvertEnumerationToEnumerationWrapper(t, parameter);
                        }
                    }

                    else
                    {
                        foreach (IStructureConverter converter in mHoiStructs)
                        {
                            if (converter == this as object)
                            {
                                return converter.ConvertStructureToStructureWrapper(t, parameter);
                            }
                        }

                        if (SystemController.mGlobalObject != null)
                        {
                            return SystemController.mGlobalObject.ConvertStructureToStructureWrapper(t, parameter);
                        }
                    }

                    break;
                    
                default:
                    break;
            }

            // Reached for the In direction, or when no converter is found for a non-System type.
            return null;
        }

        /// <summary>
        /// Maps the request action to the reply action. StatusRequest becomes StatusResponse, StatusWarning or StatusException;
        /// CommandRequest becomes its three Command forms; Event stays Event in every
        /// case.
        /// </summary>
        private HoiPacket2Constants.Hoi2Action GetAction(HoiPacket2Constants.Hoi2Action action, HoiResult result)
        {

            if (result.ErrorsExist)
            {
                switch (action)
                {
                    case HoiPacket2Constants.Hoi2Action.StatusRequest:
                        return HoiPacket2Constants.Hoi2Action.StatusException;

                    case HoiPacket2Constants.Hoi2Action.CommandRequest:
                        return HoiPacket2Constants.Hoi2Action.CommandException;

                    case HoiPacket2Constants.Hoi2Action.Event:
                        return HoiPacket2Constants.Hoi2Action.Event;

                    default:
                        break;
                }
            }

            else if (result.WarningsExist)
            {
                switch (action)
                {
                    case HoiPacket2Constants.Hoi2Action.StatusRequest:
                        return HoiPacket2Constants.Hoi2Action.StatusWarning;

                    case HoiPacket2Constants.Hoi2Action.CommandRequest:
                        return HoiPacket2Constants.Hoi2Action.CommandWarning;

                    case HoiPacket2Constants.Hoi2Action.Event:
                        return HoiPacket2Constants.Hoi2Action.Event;

                    default:
                        break;
                }
            }
            else
            {
                switch (action)
                {
                    case HoiPacket2Constants.Hoi2Action.StatusRequest:
                        return HoiPacket2Constants.Hoi2Action.StatusResponse;

                    case HoiPacket2Constants.Hoi2Action.CommandRequest:
                        return HoiPacket2Constants.Hoi2Action.CommandResponse;

                    case HoiPacket2Constants.Hoi2Action.Event:
                        return HoiPacket2Constants.Hoi2Action.Event;

                    default:
                        break;                     
                }
            }
            // Caught in SendTo and turned into a NetworkInvalidAction error.
            throw new Exception("Invalid Action");
        }

        internal int GetTypeEx(Type type)
        {
            //byte = Data Octet 1
            //UInt16 = Data Octet 2
            //UInt32 = Data Octet 4
            //SByte = Data Octet 1
            //Int16 = Data Octet 2
            //Int32 = Data Octet 4
            //String = Data Octet 4, Ascii String Length Octet 4, Ascii String * total-octets
            //String[] = Data Octet 4, String Element Count 4, Ascii String * total-octets
            //SByte[] = Data Octet 4,  I8 Fixed Length Array Length 4, I8 * total bytes
            //Byte[] = Data Octet 4, Data Array Length 4, Data * total-octets
            //Int16[] = Data Octet 4, I16 Fixed Length Array Length 4, I16 * total bytes
            //UInt16[] = Data Octet 4, Data Array Length 4, UInt16 * total bytes
            //Int32[] =  Data Octet 4, I32 Fixed Length Array Length 4, I32 * total bytes
            //UInt32[] = Data Octet 4, Data Array Length 4, UInt32 * total bytes 
            //Boolean = Data Octet 1
            if (type == null)
            {
                // Null gives 0, while an unknown type gives RFU.
                return 0;
            }

            Type t = type;

            // Stripping '&' lets ref and out parameter types such as Int32& map like their element
            // types. Matching is by short name, so a type with the same name in another namespace
            // matches too.
            string stripped = t.Name.Replace("&", "");

            if (stripped == typeof(byte).Name)
            {
                return (int)HcPrimitives.DataOctet1;
            }
            if (stripped == typeof(UInt16).Name)
            {
                return (int)HcPrimitives.DataOctet2;
            }
            if (stripped == typeof(UInt32).Name)
            {
                return (int)HcPrimitives.DataOctet4;
            }
            if (stripped == typeof(SByte).Name)
            {
                return (int)HcPrimitives.I8;
            }
            if (stripped == typeof(Int16).Name)
            {
                return (int)HcPrimitives.I16;
            }
            if (stripped == typeof(Int32).Name)
            {
                return (int)HcPrimitives.I32;
            }
            if (stripped == typeof(string).Name)
            {
                return (int)HcPrimitives.AsciiString;
            }
            if (stripped == typeof(string[]).Name)
            {
                return (int)HcPrimitives.AsciiStringArray;
            }
            if (stripped == typeof(bool).Name)
            {
                return (int)HcPrimitives.Boolean;
            }
            if (stripped == typeof(byte[]).Name)
            {
                return (int)HcPrimitives.Data;
            }
            if (stripped == typeof(SByte[]).Name)
            {
                return (int)HcPrimitives.I8FixedLengthArray;
            }
            if (stripped == typeof(Int16[]).Name)
            {
                return (int)HcPrimitives.I16FixedLengthArray;
            }
            if (stripped == typeof(UInt16[]).Name)
            {
                return (int)HcPrimitives.UI16FixedLengthArray;
            }
            if (stripped == typeof(Int32[]).Name)
            {
                return (int)HcPrimitives.I32FixedLengthArray;
            }
            if (stripped == typeof(UInt32[]).Name)
            {
                return (int)HcPrimitives.UI32FixedLengthArray;
            }
            // Any type not listed above, including enums and structures, maps to RFU.
            return (int)HcPrimitives.RFU;
        }

        /// <summary>
        /// Gives a default value for a parameter type, matched by short name with '&amp;' stripped.
        /// </summary>
        internal object GetObject(Type type)
        {
            //byte = Data Octet 1
            //UInt16 = Data Octet 2
            //UInt32 = Data Octet 4
            //SByte = Data Octet 1
            //Int16 = Data Octet 2
            //Int32 = Data Octet 4
            //String = Data Octet 4, Ascii String Length Octet 4, Ascii String * total-octets
            //String[] = Data Octet 4, String Element Count 4, Ascii String * total-octets
            //SByte[] = Data Octet 4,  I8 Fixed Length Array Length 4, I8 * total bytes
            //Byte[] = Data Octet 4, Data Array Length 4, Data * total-octets
            //Int16[] = Data Octet 4, I16 Fixed Length Array Length 4, I16 * total bytes
            //UInt16[] = Data Octet 4, Data Array Length 4, UInt16 * total bytes
            //Int32[] =  Data Octet 4, I32 Fixed Length Array Length 4, I32 * total bytes
            //UInt32[] = Data Octet 4, Data Array Length 4, UInt32 * total bytes 
            //UInt64[] = Data Octet 8, Data Array Length4, UInt64 * total bytes
            //Boolean = Data Octet 1
            
            string stripped = type.Name.Replace("&", "");

            if (stripped == "Boolean")
            {
                return false;
            }
            if (stripped == "Byte")
            {
                return (Byte)0;
            }
            if (stripped == "UInt16")
            {
                return (UInt16)0;
            }
            if (stripped == "UInt32")
            {
                return (UInt32)0;
            }
            if (stripped == "SByte")
            {
                return (SByte)0;
            }
            if (stripped == "Int16")
            {
                return (Int16)0;
            }
            if (stripped == "Int32")
            {
                return (Int32)0;
            }

            if (stripped == "String")
            {
                return String.Empty;
            }
            if (stripped == "String[]")
            {
                // Arrays come back with one default element, not empty.
                return new string[1];
            }
            if (stripped == "SByte[]")
            {
                return new SByte[1];
            }
            if (stripped == "Byte[]")
            {
                return new byte[1];
            }
            if (stripped == "Int16[]")
            {
                return new Int16[1];
            }
            if (stripped == "UInt16[]")
            {
                return new UInt16[1];
            }
            if (stripped == "Int32[]")
            {
                return new Int32[1];
            }
            if (stripped == "UInt32[]")
            {
                return new UInt32[1];
            }
            if (stripped == "Int64[]")
            {
                return new Int64[1];
            }
            if (stripped == "UInt64[]")
            {
                return new UInt64[1];
            }

            if (type.IsEnum)
            {
                FieldInfo[] fields = type.GetFields();

                // Index 1 skips the value__ instance field that GetFields also returns for an
                // enum, giving the first declared member. An enum with no members throws here.
                return Enum.ToObject(type, fields[1].GetValue(type)); 
            }

            // Types not listed above, such as structures, give null.
            return null;
        }

        internal MethodInfo GetMethodInfo(HoiPacket2 packet)
        {
            // Event packets ignore the interface and action id and always go to
            // HandleEventRegistration. If the class has none this gives null, which ExecuteMethod
            // reports as NetworkInvalidAction.
            if (packet.Action == HoiPacket2Constants.Hoi2Action.Event)
                return GetType().GetMethod("HandleEventRegistration");
            
            MethodInfo methodInfo = null;

            // The first match wins, so a second method with the same interface and action id is
            // never reached. Only the first HoiType attribute is checked.
            foreach (MethodInfo method in mInterfaceMethods)
            {
                object[] attributes = method.GetCustomAttributes(typeof(HoiType), true);

                if (attributes != null && attributes.Length > 0)
                {
                    HoiType hoiType = (HoiType) attributes[0];

                    if (packet.InterfaceID == hoiType.InterfaceID  && 
                        packet.ActionID == hoiType.MethodID)
                    {
                        methodInfo = method;
                        break;
                    }
                }            
            }

            return methodInfo;
        }

        internal MethodInfo GetMethodInfo(int methodIndex)
        {
            MethodInfo method = null;
                       
            // Only the upper bound is checked; an index at or past Count gives null.
            if (methodIndex < mInterfaceMethods.Count)
            {
                method = mInterfaceMethods[methodIndex];
            }

            return method;
        }

        internal static object[] CreateError(HcResult error, HarpAddress address,
                                             byte interfaceId, ushort actionId)
        {
            // Unlike FormatError, the hex fields carry no 0x prefix and the HcResult is kept as
            // is.
            return new object[2] 
            {
                error, String.Format("{0}:{1:X2},{2:X4},{3:X4}", address, interfaceId, actionId,(ushort)error) 
            };
        }

        class Indication
        {
            internal HarpAddress mAddress;

            internal HoiPacket2 mPacket;

            internal Indication(HarpAddress address, HoiPacket2 packet)
            {
                mAddress = address;

                mPacket = packet;
            }
        }

        public HarpAddress Address
        {
            get
            {
                return mLocalAddress;
            }
        }
    }
}
