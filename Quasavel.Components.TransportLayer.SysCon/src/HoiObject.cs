/*
 * Abstract base for objects that answer a fixed set of introspection requests about themselves by
 * reflecting over their own runtime type: object info, method signatures, sub-object addresses,
 * interfaces, enumerations and structures. GetMethodInformation turns each parameter's
 * HoiParameterType attribute and the method's return type into a compact type string through
 * FromTypeToString. For enums and structs, HandleEnum and HandleStruct add scope and index bytes,
 * found by searching this object's lists, the static firmware list and the lists of
 * SystemController.mGlobalObject in turn. Each default method raises DefaultMethodExecuting first
 * and reports failure by throwing SimulatorException. GetHoiObject walks the child tree to find an
 * object by address.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

using Quasavel.Components.TransportLayer.Protocols;
using Protocols = Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType;
using static Quasavel.Components.TransportLayer.Protocols.FirmwareConstants2;

namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Derived classes fill mEnumerations and mStructures; a list position plus one is the index
    /// these methods report, so appending keeps existing indices while inserting or removing shifts
    /// every later one.
    /// </summary>
    public abstract class HoiObject : HoiObjectBase
    {
        #region Private Stuff

        /// <summary>
        /// Its member order matches the row indices that FromTypeToString uses as literals: Int8 is
        /// 0 for sbyte, UInt8 is 3 for byte, Struct is 16, Enum is 19 and EnumArray is 20.
        /// </summary>
        private enum TypeLocation
        {
            Int8,
            Int16,
            Int32,
            UInt8,
            UInt16,
            UInt32,
            String,
            Bool,
            Int8Array,
            Int16Array,
            Int32Array,
            UInt8Array,
            UInt16Array,
            UInt32Array,
            BoolArray,
            HcResult,
            Struct,
            StructArray,
            StringArray,
            Enum,
            EnumArray,
            Int64,
            UInt64,
            Int64Array,
            UInt64Array,
            Real32,
            Real64,
            Real32Array,
            Real64Array,
            NetworkDefinedHoiResult
        }

        /// <summary>
        /// Rows are data kinds in TypeLocation order; columns are picked by the direction byte
        /// passed to FromTypeToString, and return values use column 3. Each entry is a
        /// one-character code, and codes are concatenated with no separator into a method's
        /// parameterTypes string. A column above 3 throws IndexOutOfRangeException.
        /// </summary>
        string[,] mHoiParamTypes = new string[,]
            {
              { "\x01", "\x11", "\x09", "\x19" },
              { "\x03", "\x13", "\x0b", "\x1b" },
              { "\x05", "\x15", "\x0d", "\x1d" },
              { "\x02", "\x12", "\x0a", "\x1a" },
              { "\x04", "\x14", "\x0c", "\x1c" },
              { "\x06", "\x16", "\x0e", "\x1e" },
              { "\x07", "\x17", "\x0f", "\x1f" },
              { "\x21", "\x23", "\x22", "\x24" },
              { "\x25", "\x27", "\x26", "\x28" },
              { "\x29", "\x2b", "\x2a", "\x2c" },
              { "\x31", "\x33", "\x32", "\x34" },
              { "\x08", "\x18", "\x10", "\x20" },
              { "\x2d", "\x2f", "\x2e", "\x30" },
              { "\x35", "\x37", "\x36", "\x38" },
              { "\x42", "\x44", "\x43", "\x45" },
              { "\x46", "\x48", "\x47", "\x49" },
              { "\x39", "\x3b", "\x3a", "\x3c" },
              { "\x3d", "\x3f", "\x3e", "\x40" },
              { "\x4a", "\x4c", "\x4b", "\x4d" },
              { "\x4e", "\x50", "\x4f", "\x51" },
              { "\x52", "\x54", "\x53", "\x55" },
              { "\x56", "\x58", "\x57", "\x59" },
              { "\x5a", "\x5c", "\x5b", "\x5d" },
              { "\x5e", "\x60", "\x5f", "\x61" },
              { "\x62", "\x64", "\x63", "\x65" },
              { "\x66", "\x68", "\x67", "\x69" },
              { "\x6a", "\x6c", "\x6b", "\x6d" },
              { "\x6e", "\x70", "\x6f", "\x71" },
              { "\x72", "\x74", "\x73", "\x75" },
              { "\x76", "\x78", "\x77", "\x79" },
              { "\x00", "\x00", "\x00", "\x00" }
            };

        /// <summary>
        /// Searched by name in HandleEnum, GetScope and GetEnums; the position plus one becomes the
        /// enum index on the wire.
        /// </summary>
        protected List<Enumeration> mEnumerations;
        /// <summary>
        /// Only the runtime type of each stored instance is used: its name in HandleStruct, its
        /// full name in GetScope and its public fields in GetStructs.
        /// </summary>
        protected List<object> mStructures;
        #endregion
        #region Types

        /// <summary>
        /// A scope byte plus a one-based list index, as built by GetScope and appended after a
        /// struct member's type byte in GetStructs.
        /// </summary>
        private class ObjectScope
        {
            internal byte mScope;
            internal byte mIndex;
            internal ObjectScope(byte scope, byte index)
            {
                this.mScope = scope;
                this.mIndex = index;
            }
            /// <summary>
            /// Kept private so an ObjectScope can only be built with both bytes given.
            /// </summary>
            private ObjectScope() { }
        }
        /// <summary>
        /// mName is returned as the value description in GetEnums and mValue as the numeric value.
        /// </summary>
        public class EnumerationValue
        {
            internal string mName;
            internal int mValue;
            public EnumerationValue(string name, int value)
            {
                this.mName = name;
                this.mValue = value;
            }
        }
        /// <summary>
        /// A named list of values; values keep insertion order, which is the order GetEnums
        /// flattens them in.
        /// </summary>
        public class Enumeration
        {
            internal string mName;
            internal List<EnumerationValue> mValues;
            internal byte mScope;
            public Enumeration(string name, bool global)
            {
                this.mName = name;
                // Global enumerations get scope 1 and object-level ones scope 2; HandleEnum copies
                // this byte straight into the type string.
                this.mScope = (global) ? (byte)1 : (byte)2;
                this.mValues = new List<EnumerationValue>();
            }
            public void Add(EnumerationValue value)
            {
                this.mValues.Add(value);
            }
            internal byte Scope
            {
                get { return mScope; }
            }
        }

        #endregion

        #region Object Methods

        /// <summary>
        /// Sets up the per-object lists before any introspection call can read them.
        /// </summary>
        public HoiObject(string name, string version, HarpAddress address)
            : base(name, version, address)
        {
            mEnumerations = new List<Enumeration>();
            mStructures = new List<object>();

            // mFirmwareDataTypes is static, so only the first HoiObject built finds it empty and
            // seeds it with one HoiResult instance; every later object shares that list.
            if (mFirmwareDataTypes.Count == 0)
            {
                mFirmwareDataTypes.Add(new Protocols.NetworkDefinedType.HoiResult());
            }
        }

        /// <summary>
        /// Reports the name and version held by the base plus the counts of exposed methods and
        /// direct children.
        /// </summary>
        [HoiParameterType(0, typeof(string), "objectName", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string), "objectVersion", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(uint), "numberOfMethods", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(ushort), "numberOfSubObjects", HoiParameterType.Direction.Out)]
        [HoiType(0, 1, HoiType.HoiMethodType.Status)]
        public virtual void GetObjectInformation(out string objectName, out string objectVersion, out uint numberOfMethods, out ushort numberOfSubObjects)
        {
            OnDefaultMethodExecute();
            objectName = mName;
            objectVersion = mVersion;
            // A child count above 65535 wraps when cast to ushort on the next line.
            numberOfMethods = (uint)mInterfaceMethods.Count;
            numberOfSubObjects = (ushort)mChildren.Count;
        }

        /// <summary>
        /// Builds the type string and the comma-separated name list for the method at methodIndex,
        /// from its HoiParameterType attributes and its return type. Example: a method with an in
        /// uint "a", an out string "b" and no return value gives parameterNames "a,b" and
        /// parameterTypes made of the uint code in a's direction column followed by the string code
        /// in b's column.
        /// </summary>
        [HoiParameterType(0, typeof(uint), "methodIndex", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "interfaceID", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(byte), "action", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(ushort), "actionID", HoiParameterType.Direction.Out)]
        [HoiParameterType(4, typeof(string), "methodName", HoiParameterType.Direction.Out)]
        [HoiParameterType(5, typeof(string), "parameterTypes", HoiParameterType.Direction.Out)]
        [HoiParameterType(6, typeof(string), "parameterNames", HoiParameterType.Direction.Out)]
        [HoiType(0, 2, HoiType.HoiMethodType.Status)]
        public virtual void GetMethodInformation(uint methodIndex, out byte interfaceID,
                                                       out byte action, out ushort actionID,
                                                       out string methodName, out string parameterTypes,
                                                       out string parameterNames)
        {
            OnDefaultMethodExecute();
            // Every out parameter gets a value up front so the method can throw at the end without
            // leaving any unassigned.
            interfaceID = 0; action = 0; actionID = 0; methodName = string.Empty; parameterTypes = string.Empty; parameterNames = string.Empty;
            HcResult result = HcResult.Success;

            MethodInfo m = GetMethodInfo((int)methodIndex);          // method info objects are stored in No particular order
            // GetMethodInfo returns null for an index with no method; that path sets
            // GenericInvalidParameter, which is thrown at the end.
            if (m != null)
            {
                // Get the attributes (which have Hoi method indexing and type), an override's
                // inherited ones too, as the methods were collected
                object[] attrs = m.GetCustomAttributes(true);

                // Search through the attributes to find the Hoi method type
                HoiType t = null;
                // The match is on the exact type, so an attribute derived from HoiType is not
                // picked up here.
                foreach (object o in attrs)
                {
                    if (o.GetType() == typeof(HoiType))
                    {
                        t = (HoiType)o;
                        break;
                    }
                }
                // This assumes every exposed method carries a HoiType attribute. If none is found,
                // t stays null and this line throws NullReferenceException instead of returning
                // GenericInvalidParameter.
                interfaceID = t.InterfaceID;
                action = (byte)t.Type;
                actionID = t.MethodID;
                methodName = m.Name;

                // parameters collects type codes with no separator; names collects each name
                // followed by a comma.
                StringBuilder parameters = new StringBuilder();
                StringBuilder names = new StringBuilder();

                // The attribute count includes the HoiType itself, so a method whose only
                // attribute is HoiType gets no parameter entries and is described by its return
                // value alone.
                if (attrs.Length > 1)
                {
                    // Get parameters and result for this method
                    ParameterInfo[] p = m.GetParameters();
                    HoiParameterType[] attributeParams = GetParameterType(m);

                    // Types and names follow the order GetNthParameter gives, not the order of the
                    // C# parameter list.
                    for (int i = 0; i < attributeParams.Length; i++)
                    {
                        HoiParameterType type = GetNthParameter(attributeParams, i);
                        byte direction = (byte)type.ParamDirection;
                        // typeCode is worked out for every parameter but only used in the else
                        // branch; enums and structs are encoded again inside HandleEnum or
                        // HandleStruct.
                        string typeCode = FromTypeToString(type.Type, direction, false);
                        var paramType = Parameter.GetType(type.Type);
                        // Enum and struct parameters encode a type code followed by two scope and
                        // index bytes, so they go through HandleEnum or HandleStruct. All other
                        // kinds use the single code in typeCode.
                        if (paramType == Parameter.ParameterTypes.Void ||
                            paramType == Parameter.ParameterTypes.Structure)
                        {
                            // The name is added before the kind check, so a parameter that falls
                            // through every branch below still gets a name but no type code.
                            names.AppendFormat("{0},", type.Name);
                            if (type.Type.IsArray)
                            {
                                var et = type.Type.GetElementType();
                                if (et.IsEnum)
                                {
                                    HandleEnum(type.Type, ref parameters, direction, false);
                                }
                                else if (et.IsAnsiClass)
                                {
                                    HandleStruct(type.Type, ref parameters, direction, false);
                                }
                            }
                            else if (type.Type.IsEnum)
                            {
                                HandleEnum(type.Type, ref parameters, direction, false);
                            }
                            else if (type.Type.IsAnsiClass)
                            {
                                HandleStruct(type.Type, ref parameters, direction, false);
                            }
                        }
                        else
                        {
                            // Scalar, string and array kinds add one code character here.
                            parameters.Append(typeCode);
                            names.AppendFormat("{0},", type.Name);
                        }
                    }
                }
                Parameter.ParameterTypes prt;
                // A void return adds nothing, so names then holds only parameter names.
                if (m.ReturnType != null && m.ReturnType != typeof(void))
                {
                    prt = Parameter.GetType(m.ReturnType);
                    if (prt == Parameter.ParameterTypes.Void ||
                        prt == Parameter.ParameterTypes.Structure)
                    {
                        if (m.ReturnType.IsArray)
                        {
                            var et = m.ReturnType.GetElementType();
                            if (et.IsEnum)
                            {
                                // Direction 3 selects the return-value column of mHoiParamTypes.
                                HandleEnum(m.ReturnType, ref parameters, 3, false);
                            }
                            else if (et.IsAnsiClass)
                            {
                                HandleStruct(m.ReturnType, ref parameters, 3, false);
                            }
                        }
                        else if (m.ReturnType.IsEnum)
                        {
                            HandleEnum(m.ReturnType, ref parameters, 3, false);
                        }
                        else if (m.ReturnType.IsAnsiClass)
                        {
                            HandleStruct(m.ReturnType, ref parameters, 3, false);
                        }
                    }
                    else if (m.ReturnType.IsArray)
                    {
                        var et = m.ReturnType.GetElementType();
                        // A scalar or array return is appended after the parameter types, so it
                        // matches the "returnValue" name.
                        parameters.Append(FromTypeToString(m.ReturnType, 3, m.ReturnType.IsArray));
                    }
                    else
                    {
                        parameters.Append(FromTypeToString(m.ReturnType, 3, m.ReturnType.IsArray));
                    }
                    // Every non-void return adds the fixed name "returnValue" after the parameter
                    // names.
                    names.Append("returnValue,");
                }
                // When no names were gathered, both out strings keep their empty defaults even if
                // parameters holds text.
                if (names.Length > 0)
                {
                    // Drops the trailing comma left by the last AppendFormat or Append.
                    names.Remove(names.Length - 1, 1);
                    parameterTypes = parameters.ToString();
                    parameterNames = names.ToString();
                }
            }
            else
            {
                result = HcResult.GenericInvalidParameter;
            }

            // Only the unknown-index case reaches this throw.
            if (result != HcResult.Success)
            {
                throw new SimulatorException((Protocols.HoiResult)result);
            }
        }

        /// <summary>
        /// Appends the enum's type code and then two characters, scope and one-based index, after
        /// searching this object's enumerations and then the global object's. Example: an
        /// object-level enum second in mEnumerations gives the code followed by (char)2 and
        /// (char)2. If neither list holds the name, 0x20 stays as the scope and the index is one
        /// past the last global entry.
        /// </summary>
        private void HandleEnum(Type enumType, ref StringBuilder parameterTypes, byte direction, bool array)
        {
            string typeCode = FromTypeToString(enumType, direction, array);
            parameterTypes.Append(typeCode);

            byte enumID;
            byte objectScope;
            // Only the eight codes listed go on to the search; for any other code the caller's
            // builder is replaced by an empty one, discarding every code appended so far for this
            // method, and nothing more is written.
            switch (typeCode)
            {
                case "N":
                case "O":
                case "P":
                case "Q":
                case "R":
                case "S":
                case "T":
                case "U":
                    enumID = 1;
                    // determine the table id and enum id for the enum
                    objectScope = 0x20;
                    // Names are compared after stripping "&" and "[]", so ref, out and array forms
                    // of the enum match its plain name; enumID rises by one for each non-matching
                    // entry.
                    foreach (Enumeration e in this.mEnumerations)
                    {
                        if (e.mName == enumType.Name.Replace("&", "").Replace("[]", ""))
                        {
                            objectScope = e.Scope;
                            break;
                        }
                        enumID++;
                    }
                    break;
                default:
                    parameterTypes = new StringBuilder();
                    return;
            }

            // Element was not found here :-) search global
            if (0x20 == objectScope)
            {
                // The count restarts at 1 because the index is a position in the global list, not
                // in this object's list.
                enumID = 1;
                foreach (Enumeration e in SystemController.mGlobalObject.mEnumerations)
                {
                    if (e.mName == enumType.Name.Replace("&", "").Replace("[]", ""))
                    {
                        objectScope = e.Scope;
                        break;
                    }
                    enumID++;
                }
            }

            // Each byte is written as one char, so this adds exactly two characters after the type
            // code.
            parameterTypes.Append(String.Format("{0}{1}", (char)objectScope, (char)enumID));
        }

        /// <summary>
        /// Appends the struct's type code and then an object byte and a one-based type index. The
        /// firmware list is searched first (0x03), then this object's mStructures (0x02), then the
        /// global object's (0x01); 0x20 marks not found so far and decides whether the next search
        /// runs. Example: the third entry of this object's mStructures gives 0x02 and 3.
        /// </summary>
        private void HandleStruct(Type structType, ref StringBuilder parameterTypes, byte direction, bool array)
        {
            string typeCode = FromTypeToString(structType, direction, array);
            parameterTypes.Append(typeCode);

            byte typeID = 1, objID = 0x20;
            // As in HandleEnum, only the listed codes continue; any other code replaces the
            // caller's builder with an empty one and returns.
            switch (typeCode)
            {
                case "9":
                case ":":
                case ";":
                case "<":
                case "=":
                case ">":
                case "?":
                case "@":
                    // determine the table id and enum id for the struct
                    foreach (object o in mFirmwareDataTypes)
                    {
                        // Firmware matches are by type name only, after stripping "&" and "[]".
                        Type t = o.GetType();
                        if (t.Name == structType.Name.Replace("&", "").Replace("[]", ""))
                        {
                            // A match whose name equals FirmwareTypes.HoiResult gets index 2; any
                            // other firmware match keeps index 1.
                            if (t.Name == FirmwareTypes.HoiResult) typeID = 2;
                            // A firmware match skips the object and global searches below.
                            objID = 0x03;
                            break;
                        }
                    }
                    break;
                default:
                    parameterTypes = new StringBuilder();
                    return;
            }

            // Element was not found here :-) search well known structures defined by the app
            if (0x20 == objID)
            {
                // typeID is still 1 here, because the firmware loop never increments it.
                foreach (object o in mStructures)
                {
                    Type t = o.GetType();
                    if (t.Name == structType.Name.Replace("&", "").Replace("[]", ""))
                    {
                        objID = 0x02;
                        break;
                    }
                    typeID++;
                }
            }
            // Element was not found here :-) search well known structures defined by the platform
            if (0x20 == objID)
            {
                // Reset so the index counts positions in the global list only.
                typeID = 1;
                foreach (object o in SystemController.mGlobalObject.mStructures)
                {
                    Type t = o.GetType();
                    if (t.Name == structType.Name.Replace("&", "").Replace("[]", ""))
                    {
                        objID = 0x01;
                        break;
                    }
                    typeID++;
                }
            }
            // If no list matched, 0x20 is written with an index one past the last global entry.
            parameterTypes.Append(String.Format("{0}{1}", (char)objID, (char)typeID));
        }

        /// <summary>
        /// Returns the module, node and object parts of the address of the child at a zero-based
        /// index.
        /// </summary>
        [HoiParameterType(0, typeof(ushort), "subObject", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(ushort), "moduleID", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(ushort), "nodeID", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(ushort), "objectID", HoiParameterType.Direction.Out)]
        [HoiType(0, 3, HoiType.HoiMethodType.Status)]
        public virtual void GetSubObjectInformation(ushort subObject, out ushort moduleID, out ushort nodeID, out ushort objectID)
        {
            OnDefaultMethodExecute();
            HcResult result = HcResult.Success;
            moduleID = 0; nodeID = 0; objectID = 0;
            // subObject is a zero-based index into the children. An index equal to or above the
            // count throws GenericInvalidParameter.
            if (mChildren.Count > subObject)
            {
                // Reads the child's local address, the same field GetHoiObject compares when
                // searching.
                HarpAddress addr = mChildren[subObject].mLocalAddress;
                moduleID = addr.ModuleID;
                nodeID = addr.NodeID;
                objectID = addr.ObjectID;
            }
            else
            {
                result = HcResult.GenericInvalidParameter;
            }

            if (result != HcResult.Success)
            {
                throw new SimulatorException((Protocols.HoiResult)result);
            }
        }

        /// <summary>
        /// Lists the implemented interfaces that carry a HoiInterface attribute, each with a
        /// sequential id and its type name as descriptor.
        /// </summary>
        [HoiParameterType(0, typeof(byte[]), "interfaceIds", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string[]), "interfaceDescriptors", HoiParameterType.Direction.Out)]
        [HoiType(0, 4, HoiType.HoiMethodType.Status)]
        public virtual void GetInterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors)
        {
            OnDefaultMethodExecute();
            // This includes inherited interfaces; the runtime does not promise any particular
            // order, and ids follow whatever order comes back.
            Type[] interfaces = this.GetType().GetInterfaces();
            HcResult result = HcResult.Success;
            List<byte> iids = new List<byte>();
            List<string> desc = new List<string>();
            // These sized arrays are replaced at the end by arrays holding only the attributed
            // interfaces.
            interfaceIds = new byte[interfaces.Length];
            interfaceDescriptors = new string[interfaces.Length];
            // Ids count only attributed interfaces, so with three interfaces of which the first
            // and third are attributed, the ids are 0 and 1.
            byte index = 0;
            for (int i = 0; i < interfaceIds.Length; i++)
            {
                object[] attrs = interfaces[i].GetCustomAttributes(true);
                foreach (object o in attrs)
                {
                    // Exact type match; at most one entry per interface thanks to the break.
                    if (o.GetType() == typeof(HoiInterface))
                    {
                        // add the interface id to the list
                        iids.Add(index++);
                        desc.Add(interfaces[i].Name);
                        break;
                    }
                }
            }
            interfaceIds = iids.ToArray();
            interfaceDescriptors = desc.ToArray();

            if (result != HcResult.Success)
            {
                throw new SimulatorException((Protocols.HoiResult)result);
            }
        }

        /// <summary>
        /// Returns all of this object's enumerations as parallel flat arrays. Example: enums A with
        /// two values and B with three give names [A, B], counts [2, 3] and five values and
        /// descriptions, which a caller splits using the counts.
        /// </summary>
        [HoiParameterType(0, typeof(byte), "interfaceID", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(string[]), "enumerationNames", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(int[]), "numberEnumerationValues", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(int[]), "enumerationValues", HoiParameterType.Direction.Out)]
        [HoiParameterType(4, typeof(string[]), "enumerationValueDescriptions", HoiParameterType.Direction.Out)]
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
    	public virtual void GetEnums(byte interfaceID, out string[] enumerationNames, out int[] numberEnumerationValues, 
                                            out int[] enumerationValues, out string[] enumerationValueDescriptions)
        {
            OnDefaultMethodExecute();
            HcResult result = HcResult.Success;
            // Empty arrays are returned for interface id 0 and stay in place when an error is
            // thrown.
            enumerationNames = new string[0];
            numberEnumerationValues = new int[0];
            enumerationValues = new int[0];
            enumerationValueDescriptions = new string[0];
            // InterfaceID = 0 is reserved for host commands
            int numEnums = GetNumberOfDerivedInterfaces();
            // The bound is the number of all interfaces the runtime type implements, so ids 0
            // through that count pass.
            if (interfaceID > numEnums)
            {
                result = HcResult.NetworkInvalidInterfaceId;
            }
            // interfaceID only gates the call; every nonzero valid id returns the same full list,
            // not enumerations of one interface.
            if (result == HcResult.Success && interfaceID > 0)
            {
                // The total value count across all enumerations sizes the two flat arrays before
                // they are filled.
                int numValues = 0;
                // initialize the output parameters
                foreach(Enumeration e in this.mEnumerations)
                {
                    numValues += e.mValues.Count;
                }
                enumerationNames = new string[mEnumerations.Count];
                numberEnumerationValues = new int[mEnumerations.Count];
                enumerationValues = new int[numValues];
                enumerationValueDescriptions = new string[numValues];

                // go through the enum list and enum values
                int index = 0;
                // index runs across all enumerations, so each enum's values follow the previous
                // enum's values.
                for (int i = 0; i < mEnumerations.Count; i++)
                {
                    enumerationNames[i] = mEnumerations[i].mName;
                    numberEnumerationValues[i] = mEnumerations[i].mValues.Count;
                    foreach (EnumerationValue ev in mEnumerations[i].mValues)
                    {
                        enumerationValues[index] = ev.mValue;
                        enumerationValueDescriptions[index] = ev.mName;
                        index++;
                    }
                }
            }
            if (result != HcResult.Success)
            {
                throw new SimulatorException((Protocols.HoiResult)result);
            }
        }

		/// <summary>
		/// Describes this object's structures as flat arrays: names and member counts per
		/// structure, then one type entry and one name per public field, in field order.
		/// </summary>
		[HoiParameterType(0, typeof(byte), "interfaceID", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(string[]), "structureNames", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(uint[]), "numberOfMembers", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(byte[]), "types", HoiParameterType.Direction.Out)]
        [HoiParameterType(4, typeof(string[]), "names", HoiParameterType.Direction.Out)]
        [HoiType(0, 6, HoiType.HoiMethodType.Status)]
        public virtual void GetStructs(byte interfaceID, out string[] structureNames, out uint[] numberOfMembers,
                                                        out byte[] types, out string[] names)
        {
            OnDefaultMethodExecute();
            HcResult result = HcResult.Success;
            structureNames = new string[0];
            numberOfMembers = new uint[0];
            types = new byte[0];
            names = new string[0];

            // InterfaceID = 0 is reserved for host commands
            int numInerfaces = GetNumberOfDerivedInterfaces();
            // Same bound as GetEnums: ids from 0 up to the total interface count are accepted.
            if (interfaceID > numInerfaces)
            {
                result = HcResult.NetworkInvalidInterfaceId;
            }

            // Go get the structure info only if the interface ID is correct and 
            // there are structures defined for the app       
            if (result == HcResult.Success && interfaceID > 0 && mStructures.Count > 0)
            {
                // Lists are used because a member adds one or three bytes to types, so the final
                // size is unknown in advance.
                List<string> structNames = new List<string>();
                List<uint> members = new List<uint>();
                List<byte> memberTypes = new List<byte>();
                List<string> memberNames = new List<string>();
                foreach (object o in mStructures)
                {
                    Type objType = o.GetType();
                    // Only public fields are described.
                    FieldInfo[] fields = objType.GetFields();
                    // Network-defined types are skipped entirely, so they add no name, count or
                    // members.
                    if (!IsNetworkDefinedType(objType))
                    {
                        structNames.Add(objType.Name);
                        members.Add((uint)fields.Length);
                        foreach (FieldInfo field in fields)
                        {
                            // A non-null scope means the field type is a known enum, structure or
                            // the firmware result type, and two more bytes follow the type byte.
                            ObjectScope objScope = GetScope(field.FieldType);
                            Parameter.ParameterTypes pt = Parameter.GetType(field.FieldType);
                            // Parameter.GetType reports Void for enums and structures; these
                            // branches turn that into the enum or structure kinds so the byte is
                            // meaningful.
                            if (pt == Parameter.ParameterTypes.Void)
                            {
                                if (field.FieldType.IsArray)
                                {
                                    var et = field.FieldType.GetElementType();
                                    if (et.IsEnum)
                                    {
                                        pt = Parameter.ParameterTypes.EnumArray;
                                    }
                                    else if (et.IsAnsiClass)
                                    {
                                        pt = Parameter.ParameterTypes.StructureArray;
                                    }
                                }
                                else if (field.FieldType.IsEnum)
                                {
                                    pt = Parameter.ParameterTypes.Enum;
                                }
                                else if (field.FieldType.IsAnsiClass)
                                {
                                    pt = Parameter.ParameterTypes.Structure;
                                }
                            }
                            // Example: fields int x and an object-level enum first in
                            // mEnumerations give the int type byte, then the Enum byte, 2 and 1,
                            // so types has four bytes for two members.
                            memberTypes.Add((byte)pt);
                            if (objScope != null)
                            {
                                memberTypes.Add(objScope.mScope);
                                memberTypes.Add(objScope.mIndex);
                            }
                            memberNames.Add(field.Name);
                        }
                    }
                }
                // Results are only set when the interface id is nonzero and structures exist;
                // otherwise the empty defaults are returned.
                structureNames = structNames.ToArray();
                numberOfMembers = members.ToArray();
                types = memberTypes.ToArray();
                names = memberNames.ToArray();
            }
            if (result != HcResult.Success)
            {
                throw new SimulatorException((Protocols.HoiResult)result);
            }
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Static and shared by every HoiObject; the constructor seeds it, and HandleStruct
        /// searches it before any per-object or global list.
        /// </summary>
        internal static List<object> mFirmwareDataTypes = new List<object>();

        /// <summary>
        /// True only for the exact NetworkDefinedType.HoiResult type, which GetStructs leaves out.
        /// </summary>
        private bool IsNetworkDefinedType(Type type)
        {
            if (type == typeof(Protocols.NetworkDefinedType.HoiResult)) return true;
            return false;
        }

        /// <summary>
        /// Counts every interface the runtime type implements, whether or not it carries
        /// HoiInterface, and serves as the upper bound for interface ids.
        /// </summary>
        private int GetNumberOfDerivedInterfaces()
        {
            Type myType = this.GetType();
            Type[] interfaceTypes = myType.GetInterfaces();
            return interfaceTypes.Length;
        }

        /// <summary>
        /// Finds the scope byte and one-based index for a field type, checking in order: the
        /// firmware result type, this object's enums, this object's structures, then the global
        /// object's enums and structures. Enums and structures at the same level both use the same
        /// scope byte with separately counted indices, so the first enum and the first structure
        /// each give index 1. Returns null when nothing matches.
        /// </summary>
        private ObjectScope GetScope(Type type)
        {
            // used to denote the FW data type
            if (type.FullName == "Quasavel.Components.TransportLayer.Protocols.HoiResult")
            {
                // Matches on the full type name and yields the same scope and index pair
                // HandleStruct emits for a firmware HoiResult match.
                return new ObjectScope(3, 2);
            }

            // check the enum types defined for this object
            for (byte i = 0; i < mEnumerations.Count; i++)
            {
                // Enums match on the short name with "[]" removed, so an enum array field resolves
                // to its element enum.
                if (mEnumerations[i].mName == type.Name.Replace("[]", ""))
                {
                    return new ObjectScope(2, (byte)(i + 1));
                }
            }

            // check the structures defined for this object
            for (byte i = 0; i < mStructures.Count; i++)
            {
                // Structures match on the full name, so a type with the same short name in another
                // namespace does not match here.
                Type t = mStructures[i].GetType();
                if (t.FullName == type.FullName.Replace("[]", ""))
                {
                    return new ObjectScope(2, (byte)(i + 1));
                }
            }

            // The global lists are skipped while no global object exists, and the method then
            // returns null for anything not found locally.
            if (SystemController.mGlobalObject != null)
            {
                // check the enums defined for system
                for (byte i = 0; i < SystemController.mGlobalObject.mEnumerations.Count; i++)
                {
                    if (SystemController.mGlobalObject.mEnumerations[i].mName == type.Name.Replace("[]", ""))
                    {
                        return new ObjectScope(1, (byte)(i + 1));
                    }
                }

                // check the structures for the system
                for (byte i = 0; i < SystemController.mGlobalObject.mStructures.Count; i++)
                {
                    Type t = SystemController.mGlobalObject.mStructures[i].GetType();
                    if (t.FullName == type.FullName.Replace("[]", ""))
                    {
                        return new ObjectScope(1, (byte)(i + 1));
                    }
                }
            }
            // Callers treat null as meaning no scope bytes follow the type byte.
            return null;
        }

        /// <summary>
        /// Maps a type and a direction column to its one-character code. Known primitives, their
        /// arrays, string, bool, HcResult and HoiResult are matched by short name; anything else is
        /// classified as an enum, struct, enum array or struct array. Example: an out uint with
        /// direction column d yields mHoiParamTypes[5, d].
        /// </summary>
        private string FromTypeToString(Type type, byte attribute, bool array)
        {
            if (null == type) return string.Empty;

            Type dataType = type;
            // Removing "&" lets by-ref and out parameter types match the plain names below.
            string typeName = dataType.Name.Replace("&", "");

            // Comparison is by short name only, so a differently namespaced type with the same
            // name gets the same code.
            if (typeName == typeof(byte).Name) return mHoiParamTypes[3, attribute];
            if (typeName == typeof(UInt16).Name) return mHoiParamTypes[4, attribute];
            if (typeName == typeof(UInt32).Name) return mHoiParamTypes[5, attribute];
            if (typeName == typeof(UInt64).Name) return mHoiParamTypes[22, attribute];
            if (typeName == typeof(sbyte).Name) return mHoiParamTypes[0, attribute];
            if (typeName == typeof(Int16).Name) return mHoiParamTypes[1, attribute];
            if (typeName == typeof(Int32).Name) return mHoiParamTypes[2, attribute];
            if (typeName == typeof(Int64).Name) return mHoiParamTypes[21, attribute];
            if (typeName == typeof(byte[]).Name) return mHoiParamTypes[11, attribute];
            if (typeName == typeof(UInt16[]).Name) return mHoiParamTypes[12, attribute];
            if (typeName == typeof(UInt32[]).Name) return mHoiParamTypes[13, attribute];
            if (typeName == typeof(UInt64[]).Name) return mHoiParamTypes[24, attribute];
            if (typeName == typeof(float).Name) return mHoiParamTypes[25, attribute];
            if (typeName == typeof(double).Name) return mHoiParamTypes[26, attribute];
            if (typeName == typeof(float[]).Name) return mHoiParamTypes[27, attribute];
            if (typeName == typeof(double[]).Name) return mHoiParamTypes[28, attribute];
            if (typeName == typeof(sbyte[]).Name) return mHoiParamTypes[8, attribute];
            if (typeName == typeof(Int16[]).Name) return mHoiParamTypes[9, attribute];
            if (typeName == typeof(Int32[]).Name) return mHoiParamTypes[10, attribute];
            if (typeName == typeof(Int64[]).Name) return mHoiParamTypes[23, attribute];
            if (typeName == typeof(bool).Name) return mHoiParamTypes[7, attribute];
            if (typeName == typeof(bool[]).Name) return mHoiParamTypes[14, attribute];
            if (typeName == typeof(string).Name) return mHoiParamTypes[6, attribute];
            if (typeName == typeof(string[]).Name) return mHoiParamTypes[18, attribute];
            if (typeName == typeof(HcResult).Name) return mHoiParamTypes[15, attribute];
            if (typeName == typeof(Protocols.HoiResult).Name) return mHoiParamTypes[16, attribute];
            // Reached only for types not matched by name above; Void means the kind must be worked
            // out from enum, array or class shape.
            var paramType = Parameter.GetType(dataType);
            if (paramType == Parameter.ParameterTypes.Void)
            {
                // Arrays are split by element type: enum elements get the enum-array row, class
                // elements the struct-array row.
                if (dataType.IsArray)
                {
                    Type et = dataType.GetElementType();
                    if (et.IsEnum)
                    {
                        return mHoiParamTypes[20, attribute];
                    }
                    else if (et.IsAnsiClass)
                    {
                        return mHoiParamTypes[17, attribute];
                    }
                }
                else
                {
                    if (dataType.IsEnum)
                    {
                        return mHoiParamTypes[19, attribute];
                    }
                    else if (dataType.IsAnsiClass)
                    {
                        return mHoiParamTypes[16, attribute];
                    }
                }
            }
            // when an enum array is used as return type, the data type is reference to the base element
            return array ? mHoiParamTypes[20, attribute] : mHoiParamTypes[19, attribute];
        }
        #endregion

        #region Events

        /// <summary>
        /// Static, so one subscriber hears every HoiObject; the sender is the object whose default
        /// method is running.
        /// </summary>
        internal static event EventHandler<EventArgs> DefaultMethodExecuting;

        /// <summary>
        /// Called first in each default introspection method, before any argument is checked.
        /// </summary>
        private void OnDefaultMethodExecute()
        {
            // Skips the call when nobody has subscribed.
            if (DefaultMethodExecuting != null)
            {
                DefaultMethodExecuting(this, new EventArgs());
            }
        }

        #endregion

        #region Searching

        /// <summary>
        /// Depth-first search that checks this object first, then each child's subtree in list
        /// order; the first match wins, and null means no object in this subtree has the address.
        /// </summary>
        internal HoiObject GetHoiObject(Protocols.HarpAddress dst)
        {
            if (mLocalAddress.IsEqual(dst))
            {
                return this;
            }
            // Each child searches its own subtree before the next sibling is tried.
            foreach (HoiObject o in mChildren)
            {
                HoiObject x = o.GetHoiObject(dst);
                if (x != null)
                {
                    return x;
                }
            }
            return null;
        }
        #endregion
    }
}
