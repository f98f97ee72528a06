/*
 * Supplies a fixed XML instrument definition to whatever consumes a DecodeSource, through the
 * single GetDecodeData override. The XML describes shared structs, then two interfaces with their
 * error codes, enum, status struct, events, and methods or properties keyed by ActionId with IN,
 * OUT or RETVAL parameters. It ends with the module's object tree, which binds each interface to
 * an object by interface Id. The class holds no state besides the private string field. That field
 * is set when an instance is constructed, so GetDecodeData can be called at any time afterwards.
 */
namespace Quasavel.SPEAccessoryController.Evaporator
{
	using System;
	using System.Runtime.InteropServices;

	using Quasavel.Components.TransportLayer.Protocols;

	/// <summary>
	/// Contains static data on implementation that supports decoding.
	/// </summary>
	[ComVisible(false)]
	public class DecodeSupport : DecodeSource
	{
		#region Overrides methods of DecodeSource

		/// <summary>
		/// Returns an XML string that contains all the information to build a decoder.
		/// </summary>
		/// <returns>An XML string.</returns>
		public override string GetDecodeData()
		{
			// Hands back the stored field as it is, with no parsing, formatting or validation. The
			// shown code never reassigns the field, and .NET strings are immutable. So repeated
			// calls on one instance return the same text, and a caller cannot change what later
			// callers receive.
			return this.mDecodeXmlString;
		}

		#endregion

		/// <summary>
		/// The definition is built from verbatim string pieces joined with + and no separators.
		/// Each piece's leading spaces therefore become whitespace between elements, and the result
		/// holds no line breaks. Inside a verbatim literal a doubled quote stands for one quote, so
		/// @"Name=""Heating""" yields Name="Heating". The &amp;#xD;&amp;#xA; sequences are XML
		/// character references that an XML parser turns into a carriage return and line feed
		/// inside HelpString attributes. Within an interface, the ActionId keeps methods apart. The
		/// two Evaporate entries differ only by ActionId 6 and 7, and the second adds followRate.
		/// An edit must keep the XML well formed and the quotes doubled.
		/// </summary>
		private string mDecodeXmlString =
			@"            <InstrumentDefinition ClassName=""SPEAccessoryEvaporator"" Version=""1.0"">" +
			@"              <BuildDate>Tuesday, January 05, 2021</BuildDate>" +
			@"              <DtkVersion>PC, 62044-05, 5.2.2.209, Rev. J</DtkVersion>" +
			@"              <GlobalObjects>" +
			@"                <Struct Name=""SDateTime"" HelpString=""Represents an instant in time, typically expressed as a date and time of day."">" +
			@"                  <Member Type=""UINT16"" Name=""Year"" HelpString=""The year."" />" +
			@"                  <Member Type=""UINT8"" Name=""Month"" HelpString=""The month."" />" +
			@"                  <Member Type=""UINT8"" Name=""Day"" HelpString=""The day."" />" +
			@"                  <Member Type=""UINT8"" Name=""Hour"" HelpString=""The hour."" />" +
			@"                  <Member Type=""UINT8"" Name=""Minute"" HelpString=""The minute."" />" +
			@"                  <Member Type=""UINT8"" Name=""Second"" HelpString=""The second."" />" +
			@"                  <Member Type=""UINT16"" Name=""Millisecond"" HelpString=""The millisecond."" />" +
			@"                </Struct>" +
			@"                <Struct Name=""SourceConfiguration"" HelpString=""Contains the state of the various sources."">" +
			@"                  <Member Type=""UINT8"" Name=""Source"" HelpString=""The (one based) source number."" />" +
			@"                  <Member Type=""BOOL"" Name=""VolumeSensorOperational"" HelpString=""True when volume sensor is operational."" />" +
			@"                  <Member Type=""BOOL"" Name=""VolumeSensing"" HelpString=""True if volume sensing is intended to be enabled."" />" +
			@"                  <Member Type=""REAL32"" Name=""ContainerVolume"" HelpString=""Volume of the container in mL."" />" +
			@"                  <Member Type=""REAL32"" Name=""CurrentVolume"" HelpString=""Volume of source in mL. Only accurate when volume sensing is enabled."" />" +
			@"                  <Member Type=""REAL32"" Name=""VolumeLimit"" HelpString=""The minimum volume the source is allowed to be used (in mL) before being&#xD;&#xA;considered empty."" />" +
			@"                  <Member Type=""BOOL"" Name=""IsWithinVolumeLimit"" HelpString=""True when the source's volume is above its minimum."" />" +
			@"                  <Member Type=""BOOL"" Name=""ContainsDeionizedWater"" HelpString=""True when the source contains deionized water."" />" +
			@"                </Struct>" +
			@"              </GlobalObjects>" +
			@"              <Interfaces>" +
			@"                <Interface Name=""IEvaporator"">" +
			@"                  <HelpString>Interface for the motor control object. Unless otherwise noted all dimensions            are in millimeters and degrees centigrade.</HelpString>" +
			@"                  <Errors HelpString=""This enumeration contains all the possible errors that the IEvaporator&#xD;&#xA;interface may return in the form of a ComLinkException."">" +
			@"                    <Error Value=""0x0001"" Name=""ObjectCannotBeUsedDueToMissingHardware"" HelpString=""The evaporation functionality cannot be used because some hardware is missing&#xD;&#xA;or not supported."" />" +
			@"                    <Error Value=""0x0002"" Name=""InvalidCommand"" HelpString=""The command issued may not be executed in the current state of the evaporator."" />" +
			@"                    <Error Value=""0x0003"" Name=""GasHeaterOverCurrent"" HelpString=""An over current condition has been detected while using the gas heater."" />" +
			@"                    <Error Value=""0x0004"" Name=""EvaporatorHeaterOverCurrent"" HelpString=""An over current condition has been detected while using the evaporator heater."" />" +
			@"                    <Error Value=""0x0005"" Name=""TargetTemperatureTooLow"" HelpString=""The target temperature is below the limits of the evaporator."" />" +
			@"                    <Error Value=""0x0006"" Name=""TargetTemperatureTooHigh"" HelpString=""The target temperature is above the limits of the evaporator."" />" +
			@"                    <Error Value=""0x0007"" Name=""TargetTemperatureCouldNotBeReached"" HelpString=""The target temperature could not be reached."" />" +
			@"                    <Error Value=""0x0008"" Name=""HeatingAbortedEvaporatorSensorFailure"" HelpString=""An error occurred while reading an evaporator temperature sensor causing a&#xD;&#xA;heating cycle to abort."" />" +
			@"                    <Error Value=""0x0009"" Name=""HeatingAbortedGasSensorFailure"" HelpString=""An error occurred while reading a gas temperature sensor causing a heating&#xD;&#xA;cycle to abort."" />" +
			@"                    <Error Value=""0x000A"" Name=""TemperatureSensorNotWorking"" HelpString=""One or both of the temperature sensors on the evaporator could not be&#xD;&#xA;configured."" />" +
			@"                    <Error Value=""0x000B"" Name=""OverTemperatureDetected"" HelpString=""An over temperature condition was detected causing the evaporation process to&#xD;&#xA;end."" />" +
			@"                    <Error Value=""0x000C"" Name=""Manifold96Evaporator48"" HelpString=""A 96 well manifold has been detected and a 48 well evaporator has been&#xD;&#xA;installed."" />" +
			@"                    <Error Value=""0x000D"" Name=""Manifold96Evaporator24"" HelpString=""A 96 well manifold has been detected and a 24 well evaporator has been&#xD;&#xA;installed."" />" +
			@"                    <Error Value=""0x000E"" Name=""Manifold48Evaporator96"" HelpString=""A 48 well manifold has been detected and a 96 well evaporator has been&#xD;&#xA;installed."" />" +
			@"                    <Error Value=""0x000F"" Name=""Manifold48Evaporator24"" HelpString=""A 48 well manifold has been detected and a 24 well evaporator has been&#xD;&#xA;installed."" />" +
			@"                    <Error Value=""0x0010"" Name=""Manifold24Evaporator96"" HelpString=""A 24 well manifold has been detected and a 96 well evaporator has been&#xD;&#xA;installed."" />" +
			@"                    <Error Value=""0x0011"" Name=""Manifold24Evaporator48"" HelpString=""A 24 well manifold has been detected and a 48 well evaporator has been&#xD;&#xA;installed."" />" +
			@"                    <Error Value=""0x0012"" Name=""PlateTooTall"" HelpString=""The placed plate is too tall for the evaporation process."" />" +
			@"                    <Error Value=""0x0013"" Name=""PlateTooShort"" HelpString=""The placed plate is too short for the evaporation process."" />" +
			@"                    <Error Value=""0x0014"" Name=""InvalidFlowRate"" HelpString=""The flow rate is invalid."" />" +
			@"                    <Error Value=""0x0015"" Name=""EvaporatorNotCoolingFastEnough"" HelpString=""The evaporator has not cooled in the allotted time."" />" +
			@"                    <Error Value=""0x0016"" Name=""InvalidFollowRate"" HelpString=""The evaporation follow rate and time to evaporate will exceed the depth of the&#xD;&#xA;well and initial needle offset."" />" +
			@"                    <Error Value=""0x0017"" Name=""HeatingAbortedDueToAirFlowFailure"" HelpString=""An error occurred during a heating process due to a failure in air flow."" />" +
			@"                    <Error Value=""0x0018"" Name=""EvaporationParametersWillCauseLifterCollision"" HelpString=""The evaporation parameters specified will cause the filter adapter on the lower&#xD;&#xA;lifter to collide with the underside of the upper lifter. Check initial needle&#xD;&#xA;offset, well depth, follow rate, and evaporation time parameters."" />" +
			@"                    <Error Value=""0x0019"" Name=""GasTemperatureNotHeatingFastEnough"" HelpString=""The evaporator gas is not heating fast enough and could be the result of a&#xD;&#xA;damaged thermocouple."" />" +
			@"                  </Errors>" +
			@"                  <Enum Name=""EvaporateState"" HelpString=""Evaporation states."">" +
			@"                    <Entry Value=""0x00000000"" Name=""EvaporateNotReady"" HelpString=""The evaporator is not ready and requires an initialization before proceeding."" />" +
			@"                    <Entry Value=""0x00000001"" Name=""EvaporateReady"" HelpString=""Ready for the evaporation process to begin."" />" +
			@"                    <Entry Value=""0x00000002"" Name=""EvaporatePrepared"" HelpString=""The evaporation process has been prepared."" />" +
			@"                    <Entry Value=""0x00000003"" Name=""Evaporating"" HelpString=""Evaporation is in progress."" />" +
			@"                    <Entry Value=""0x00000004"" Name=""EvaporatingComplete"" HelpString=""Evaporating has completed."" />" +
			@"                  </Enum>" +
			@"                  <Struct Name=""HeaterStatus"" HelpString=""Contains sensor state details about the evaporator and gas heaters."">" +
			@"                    <Member Type=""BOOL"" Name=""Heating"" HelpString=""The current status of the heater."" />" +
			@"                    <Member Type=""REAL32"" Name=""TargetTemperature"" HelpString=""The target temperature."" />" +
			@"                    <Member Type=""BOOL"" Name=""EvaporatorInstalled"" HelpString=""True if the evaporator is installed."" />" +
			@"                    <Member Type=""REAL32"" Name=""CurrentEvaporatorTemperature"" HelpString=""The current evaporator heater temperature."" />" +
			@"                    <Member Type=""REAL32"" Name=""CurrentGasTemperature"" HelpString=""The current gas heater temperature."" />" +
			@"                    <Member Type=""REAL32"" Name=""MinimumEvaporatorTemperature"" HelpString=""The minimum evaporator heater temperature since the last reading."" />" +
			@"                    <Member Type=""REAL32"" Name=""MaximumEvaporatorTemperature"" HelpString=""The maximum evaporator heater temperature since the last reading."" />" +
			@"                    <Member Type=""REAL32"" Name=""MinimumGasTemperature"" HelpString=""The minimum gas heater temperature since the last reading."" />" +
			@"                    <Member Type=""REAL32"" Name=""MaximumGasTemperature"" HelpString=""The maximum gas heater temperature since the last reading."" />" +
			@"                    <Member Type=""REAL32"" Name=""RTD1Temperature"" HelpString=""The temperature as reported RTD 1's ADC."" />" +
			@"                    <Member Type=""REAL32"" Name=""RTD2Temperature"" HelpString=""The temperature as reported RTD 2's ADC."" />" +
			@"                    <Member Type=""NetworkType::HoiResult"" Name=""Errors"" HelpString=""Any errors that occurred while a heat cycle was in progress."" />" +
			@"                  </Struct>" +
			@"                  <Event Name=""HeaterError"">" +
			@"                    <HelpString>An event that gets raised in the event of an error in either of the heaters.</HelpString>" +
			@"                    <Parameter Type=""NetworkType::HoiResult"" HelpString=""The error."" />" +
			@"                  </Event>" +
			@"                  <Event Name=""EvaporateEndComplete"">" +
			@"                    <HelpString>An event that gets raised when the EvaporateEnd method completes. This is            present due to the unpredictable amount of time to wait for the evaporator to            cool.</HelpString>" +
			@"                    <Parameter Type=""NetworkType::EmptyStruct"" HelpString="""" />" +
			@"                  </Event>" +
			@"                  <Method Name=""Initialize"" Type=""HOI_ID_OPERATION_COMMAND"" ActionId=""1"">" +
			@"                    <HelpString>Initialized the evaporator system.</HelpString>" +
			@"                  </Method>" +
			@"                  <Property Name=""EvaporateState"" ActionId=""2"">" +
			@"                    <Get />" +
			@"                    <HelpString>The current evaporation state.</HelpString>" +
			@"                    <Parameter Type=""EvaporateState"" Name=""value"" Direction=""RETVAL"" HelpString=""The current evaporation state."" />" +
			@"                  </Property>" +
			@"                  <Method Name=""GetHeaterStatus"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""3"">" +
			@"                    <HelpString>Get the current heater status and statistics.</HelpString>" +
			@"                    <Parameter Type=""HeaterStatus"" Name=""status"" Direction=""RETVAL"" HelpString=""The current status of the heater."" />" +
			@"                    <Parameter Type=""BOOL"" Name=""reset"" Direction=""IN"" HelpString=""True to reset the statistics including any accumulated errors."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""GetTemperatureRange"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""4"">" +
			@"                    <HelpString>Gets the range of valid temperature settings for the evaporation process.</HelpString>" +
			@"                    <Parameter Type=""REAL32"" Name=""minimumTemperature"" Direction=""OUT"" HelpString=""Represents the minimum temperature setting that evaporation can take place at."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""maximumTemperature"" Direction=""OUT"" HelpString=""Represents the maximum temperature setting that evaporation can take place at."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""EvaporatePrepare"" Type=""HOI_ID_OPERATION_COMMAND"" ActionId=""5"">" +
			@"                    <HelpString>Prepares for evaporation.</HelpString>" +
			@"                    <Parameter Type=""REAL32"" Name=""temperature"" Direction=""IN"" HelpString=""The temperature at which evaporation should occur."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""pressure"" Direction=""IN"" HelpString=""The pressure of the gas used for evaporation."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""Evaporate"" Type=""HOI_ID_OPERATION_COMMAND"" ActionId=""6"">" +
			@"                    <HelpString>Begins the evaporation process.</HelpString>" +
			@"                    <Parameter Type=""REAL32"" Name=""plateHeight"" Direction=""IN"" HelpString=""The height of the filter plate or collection plate containing liquid that needs&#xD;&#xA;to be evaporated."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""needleOffset"" Direction=""IN"" HelpString=""An amount of offset to apply between the bottom of the evaporator needles and&#xD;&#xA;the top surface of the wells. A positive value will place the tips of the&#xD;&#xA;needles above the wells while a negative value will cause the needles to move&#xD;&#xA;into the wells permitting closer positioning to the top surface of the liquid."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""wellDepth"" Direction=""IN"" HelpString=""The depth of the filter plate or collection plate well. This value will&#xD;&#xA;restrict follow rate travel."" />" +
			@"                    <Parameter Type=""UINT32"" Name=""evaporationTime"" Direction=""IN"" HelpString=""The number of seconds to evaporate."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""Evaporate"" Type=""HOI_ID_OPERATION_COMMAND"" ActionId=""7"">" +
			@"                    <HelpString>Begins the evaporation process.</HelpString>" +
			@"                    <Parameter Type=""REAL32"" Name=""plateHeight"" Direction=""IN"" HelpString=""The height of the filter plate or collection plate containing liquid that needs&#xD;&#xA;to be evaporated."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""needleOffset"" Direction=""IN"" HelpString=""An amount of offset to apply between the bottom of the evaporator needles and&#xD;&#xA;the top surface of the wells. A positive value will place the tips of the&#xD;&#xA;needles above the wells while a negative value will cause the needles to move&#xD;&#xA;into the wells permitting closer positioning to the top surface of the liquid."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""wellDepth"" Direction=""IN"" HelpString=""The depth of the filter plate or collection plate well. This value will&#xD;&#xA;restrict follow rate travel."" />" +
			@"                    <Parameter Type=""UINT32"" Name=""evaporationTime"" Direction=""IN"" HelpString=""The number of seconds to evaporate."" />" +
			@"                    <Parameter Type=""REAL32"" Name=""followRate"" Direction=""IN"" HelpString=""The rate at which the evaporator needles should follow the surface level of the&#xD;&#xA;liquid being evaporated. Units are in millimeters per second."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""EvaporateEnd"" Type=""HOI_ID_OPERATION_COMMAND"" ActionId=""8"">" +
			@"                    <HelpString>Completes the evaporation process.</HelpString>" +
			@"                  </Method>" +
			@"                </Interface>" +
			@"                <Interface Name=""IHOILiteDefaultMethods"">" +
			@"                  <HelpString>An interface that provides the means to enumerate the full capabilities of an            object. This is the interface that describes the base class of all HOI objects            within a system.</HelpString>" +
			@"                  <Method Name=""ObjectInfo"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""1"">" +
			@"                    <HelpString>Pulls information that describes the object.</HelpString>" +
			@"                    <Parameter Type=""STRING"" Name=""name"" Direction=""OUT"" HelpString=""The name of the object."" />" +
			@"                    <Parameter Type=""STRING"" Name=""version"" Direction=""OUT"" HelpString=""The version of the object."" />" +
			@"                    <Parameter Type=""UINT32"" Name=""methods"" Direction=""OUT"" HelpString=""The number of methods in the object."" />" +
			@"                    <Parameter Type=""UINT16"" Name=""subObjects"" Direction=""OUT"" HelpString=""The number of sub-objects which belong to this object."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""MethodInfo"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""2"">" +
			@"                    <HelpString>Pulls information that describes the specified method referenced by method            index.</HelpString>" +
			@"                    <Parameter Type=""UINT32"" Name=""method"" Direction=""IN"" HelpString=""Index of the method being queried."" />" +
			@"                    <Parameter Type=""UINT8"" Name=""interfaceId"" Direction=""OUT"" HelpString=""Interface ID of the method being queried."" />" +
			@"                    <Parameter Type=""UINT8"" Name=""action"" Direction=""OUT"" HelpString=""Action of the method being queried."" />" +
			@"                    <Parameter Type=""UINT16"" Name=""actionId"" Direction=""OUT"" HelpString=""Action ID of the method being queried."" />" +
			@"                    <Parameter Type=""STRING"" Name=""name"" Direction=""OUT"" HelpString=""The name of the method being queried."" />" +
			@"                    <Parameter Type=""STRING"" Name=""parameterTypes"" Direction=""OUT"" HelpString=""The types of the parameters the method requires."" />" +
			@"                    <Parameter Type=""STRING"" Name=""parameterNames"" Direction=""OUT"" HelpString=""A comma separated string of parameter names."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""SubObjectInfo"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""3"">" +
			@"                    <HelpString>Pulls information about an object's sub-objects.</HelpString>" +
			@"                    <Parameter Type=""UINT16"" Name=""subObject"" Direction=""IN"" HelpString=""Index of the subobject being queried."" />" +
			@"                    <Parameter Type=""UINT16"" Name=""moduleId"" Direction=""OUT"" HelpString=""Module ID of the subobject being queried."" />" +
			@"                    <Parameter Type=""UINT16"" Name=""nodeId"" Direction=""OUT"" HelpString=""Node ID of the subobject being queried."" />" +
			@"                    <Parameter Type=""UINT16"" Name=""objectId"" Direction=""OUT"" HelpString=""Object ID of the subobject being queried."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""InterfaceDescriptors"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""4"">" +
			@"                    <HelpString>Pulls information about an object's interfaces.</HelpString>" +
			@"                    <Parameter Type=""UINT8_ARRAY"" Name=""interfaceIds"" Direction=""OUT"" HelpString=""Ordered array of interface Ids."" />" +
			@"                    <Parameter Type=""STRING_ARRAY"" Name=""interfaceDescriptors"" Direction=""OUT"" HelpString=""Ordered array of descriptors for each interface id."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""EnumInfo"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""5"">" +
			@"                    <HelpString>Pulls information about the enumerations supported by an interface.</HelpString>" +
			@"                    <Parameter Type=""UINT8"" Name=""interfaceId"" Direction=""IN"" HelpString=""The interface Id which is being queried."" />" +
			@"                    <Parameter Type=""STRING_ARRAY"" Name=""enumerationNames"" Direction=""OUT"" HelpString=""An array of names for the enumerations supported by the interface."" />" +
			@"                    <Parameter Type=""UINT32_ARRAY"" Name=""numberEnumerationValues"" Direction=""OUT"" HelpString=""An array (cooresponding in order to the enumerationNames) of the number of&#xD;&#xA;values in each enum."" />" +
			@"                    <Parameter Type=""INT32_ARRAY"" Name=""enumerationValues"" Direction=""OUT"" HelpString=""A concatenated array of enumeration values for all enums supported by the&#xD;&#xA;interface."" />" +
			@"                    <Parameter Type=""STRING_ARRAY"" Name=""enumerationValueDescriptions"" Direction=""OUT"" HelpString=""A concatenated array of enumeration value descriptions for all enums supported&#xD;&#xA;by the interface."" />" +
			@"                  </Method>" +
			@"                  <Method Name=""StructInfo"" Type=""HOI_ID_OPERATION_STATUS"" ActionId=""6"">" +
			@"                    <HelpString>Pulls information about the structures supported by an interface.</HelpString>" +
			@"                    <Parameter Type=""UINT8"" Name=""interfaceId"" Direction=""IN"" HelpString=""The interface Id which is being queried."" />" +
			@"                    <Parameter Type=""STRING_ARRAY"" Name=""structNames"" Direction=""OUT"" HelpString=""An array of names for the structures supported by the interface."" />" +
			@"                    <Parameter Type=""UINT32_ARRAY"" Name=""numberStructureElements"" Direction=""OUT"" HelpString=""An array (cooresponding in order to the structureNames) of the number of&#xD;&#xA;members in each structure."" />" +
			@"                    <Parameter Type=""UINT8_ARRAY"" Name=""structureElementTypes"" Direction=""OUT"" HelpString=""A concatenated array of type values describing the structure members for all&#xD;&#xA;structures supported by the interface."" />" +
			@"                    <Parameter Type=""STRING_ARRAY"" Name=""structureElementDescriptions"" Direction=""OUT"" HelpString=""A concatenated array of structure member descriptions for all structures&#xD;&#xA;supported by the interface."" />" +
			@"                  </Method>" +
			@"                </Interface>" +
			@"              </Interfaces>" +
			@"              <Module Name=""SPEAccessoryEvaporator"" ModuleId=""0x0202"">" +
			@"                <HelpString>The SPE accessory evaporator.</HelpString>" +
			@"                <Object ClassName=""HoiServer"" ObjectName=""OHoiServer"" Address=""0x0202.0x0001.0xBEEF"" VisibilityLevel=""4294967295"">" +
			@"                  <HelpString>HoiServer object.</HelpString>" +
			@"                  <Interface Id=""0x00"" Name=""IHOILiteDefaultMethods"" />" +
			@"                </Object>" +
			@"                <Object ClassName=""CSPEAccessoryEvaporatorRoot"" ObjectName=""SPEAccessoryEvaporatorRoot"" Address=""0x0202.0x0001.0xBF00"">" +
			@"                  <HelpString>The SPE accessory evaporator root object.</HelpString>" +
			@"                  <ChainObject Name=""HoiServer"" />" +
			@"                  <Object ClassName=""CEvaporator"" ObjectName=""Evaporator"" Address=""0x0202.0x0001.0x6000"">" +
			@"                    <HelpString>The evaporation object.</HelpString>" +
			@"                    <ChainObject Name=""HoiServer"" />" +
			@"                    <Interface Id=""0x01"" Name=""IEvaporator"" />" +
			@"                  </Object>" +
			@"                </Object>" +
			@"              </Module>" +
			@"            </InstrumentDefinition>";
	}
}
