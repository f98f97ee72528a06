using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols

{
	#region HcResult

	/// <summary>
	/// This enumeration defines the results that can be returned on a CAPI function.
	/// </summary>
	[Guid("3F8FED7A-8300-476B-97F6-93CE7676001B")]
	[ComVisibleAttribute(true)]

	public enum HcResult : ushort
	{
		//////////////////////////////////////////////////////////////////////
		/// Generic Section 
		//////////////////////////////////////////////////////////////////////

		Success					= 0,	 //	Generic/Success
		/// <summary>
		/// Every value here is written explicitly, and the enum is COM visible with a fixed GUID,
		/// so clients may hold the raw numbers. Never renumber or reuse a value; add new codes at
		/// the end of their section. Each layer owns a block of 256 values: Generic 0x000, Kernel
		/// 0x100, Network 0x200, XPort 0x300 and ComLink 0x400.
		/// </summary>
		GenericError			= 1,	 //	Generic                         -    General Status
		GenericNotReady			= 2,	 //	Generic/Not Ready
		GenericNullParameter		= 3,	 //	Generic/Null Parameter - (called with bad NULL pointers or values)
		GenericCalledByInitHandler	= 4,	 //	Generic/Called By Init Handler
		GenericInvalidData			= 5,	 //	Generic/Invalid Data 
		GenericOutOfMemory			= 6,	 //	Generic                         -    General Status 
		GenericWriteFault			= 7,	 //	Generic/Write Fault 
		GenericReadFault			= 8,	 //	Generic/Read Fault 
		GenericBufferOverflow		= 9,	 //	Generic/Buffer Overflow 
		GenericNotInitialized		= 10,	 //	Generic                         -    General Status 
		GenericAlreadyInitialized	= 11,	 //	Generic/Already Initialized 
		GenericWaitAborted			= 12,	 //	Generic/Wait Aborted (Aborted Semaphore) 
		GenericTimeOut				= 13,	 //	Generic/Timed Out 
		GenericMissingCallBack		= 14,	 //	Generic/Missing Callback 
		GenericInvalidHandle		= 15,	 //	Generic/Invalid Handle 
		GenericNotSupported			= 16,	 //	Generic/Does Not Support Function 
		GenericInvalidParameter		= 17,	 //	Generic/Not A Valid Parameter 
		GenericNotImplemented		= 18,	 //	Generic/Not Yet Implemented
		GenericBadCrc				= 19,	 //	Generic/Bad CRC
		GenericFlashNotBlank		= 20,	 //	Generic/Flash Not Blank
		GenericMultipleErrorsReported = 21,  //	Generic/Multiple Errors Reported
		GenericCoordinatedCommandTimeout = 22,	//Generic/Coordinated Command Timeout
		GenericAccessDenied				 = 23,	//Generic/Access Denied
		/// <summary>
		/// 32792 is 0x8018, which is 24 with the top bit of the ushort set; 24 is otherwise skipped
		/// in this section. This value lies above every other block, so any code that assigns a
		/// result to a layer by numeric range must treat it separately. It also exceeds
		/// short.MaxValue, so the underlying type cannot be changed to a signed 16-bit type.
		/// </summary>
		GenericMultipleWarningsReported	 = 32792,//Generic/Multiple warnings are reported in Errors mask
		/// <summary>
		/// Numbering resumes at 25, after the gap left at 24.
		/// </summary>
		GenericBusy						= 25,	//Generic/VENUS busy error
		GenericMethodObsolete			= 26,	//Generic/Called method is obsolete
		GenericNotConfigured			= 27,	//Generic/Request data is not configured in instrument
		GenericNotCalibrated			= 28,	//Generic/Request data is not calibrated in instrument

		//////////////////////////////////////////////////////////////////////
		/// Kernel Layer Section 
		//////////////////////////////////////////////////////////////////////

		KernelMutexTimeout		= 257,	 //	Kernel                          -    General Status 
		/// <summary>
		/// The Kernel, Network and XPort sections start one past their block base (257, 513, 769).
		/// ComLink starts exactly at 1024.
		/// </summary>
		KernelSemaphoreTimeout		= 258,	 //	Kernel                          -    General Status 
		KernelEventTimeout		= 259,	 //	Kernel                          -    General Status 
		KernelNoMutex			= 260,	 //	Kernel                          -    General Status 
		KernelMutexNotOwned		= 261,	 //	Kernel                          -    General Status 
		KernelNoWaitingTask		= 262,	 //	Kernel/No Waiting Task 
		KernelInvalidTask		= 263,	 //	Kernel/Invalid Task 
		KernelNoTaskControlBlock	= 264,	 //	Kernel/No TCB 

		//////////////////////////////////////////////////////////////////////
		/// Network Layer Section 
		//////////////////////////////////////////////////////////////////////

		NetworkUndefinedProtocol	= 513,	 //	Network/Undefined Protocol 
		/// <summary>
		/// Network codes run from 513 (0x201) to 535, so 536 to 767 are still free in this block.
		/// </summary>
		NetworkNoDestination		= 514,	 //	Network/No Destination 
		NetworkRegistrationError	= 515,	 //	Network/Registration Error 
		NetworkNotRegistered		= 516,	 //	Network/Not Registered 
		NetworkBusy					= 517,	 //	Network/Network is busy  - message rejected because MaxQueueEntries reached by single Action
		NetworkInvalidDispatchID	= 518,	 //	Network/Invalid Dispatch ID 
		NetworkInvalidMessage	= 519,	 //	Network/Invalid Message 
		NetworkUnsupportedParameter	= 520,	 //	Network/UnsupportedParameter 
		NetworkCommandCompleteNotValid	= 521,	 //	Network/CommandCompleted not Valid for Active Command.
		NetworkInvalidMessageParameter = 522,	 //	Network/Invalid parameter in Network message - invalid protocol 
		NetworkIncompatibleProtocolVersion = 523, //	Network/Incompatible protocol version 
		NetworkInvalidNodeId		= 524,	 //	Network/Invalid node id 
		NetworkInvalidModuleId		= 525,	 //	Network/Invalid module id 
		NetworkInvalidInterfaceId	= 526,	 //	Network/Invalid Interface ID 
		NetworkInvalidAction		= 527,	 //	Network/Invalid Action ID 
		NetworkProxySendAttemptFailed	= 528,	 //	Network/Proxy Send Attemp Failed 
		NetworkRegistrationFailedDuplicateAddress = 529, // Network/Registration Failed Duplicate Address 
		// next is only called if the method reports HcResult::Success
        NetworkUnableToProperlyFillOutResults = 530,    //	Network/Unable to properly fill out the HcResult to be returned by function for object/interface/method.
        NetworkDuplicateEventRegistration = 531,    //  Network/A duplicate event registration has been requested.
        NetworkEventRegistrationExceedsMaximumAllowedSubscribers = 532, // Node-to-Node Event Registration (All Events)
        NetworkMaximumNodeToNodeEventRegistrationsExceeded = 533, // Node-to-Node Event Handler.
        NetworkMaximumNodeToNodeEventHandlerRegistrationsExceeded = 534, // An attempt has been made to exceed the Node to Node Event Registration list.
        NetworkUnsupportedHarpPayloadProtocol = 535, // Network/Unsupported Harp Payload protocol type
		//////////////////////////////////////////////////////////////////////
		/// XPort Interface Section 
		//////////////////////////////////////////////////////////////////////

		XPortSlOsPortNotInstalled	= 769,	 //	XPort/SingleLink/OS Port Not Installed 
		/// <summary>
		/// The XPort block runs from 769 up to 1023 and is split into sub-blocks of 32: SingleLink
		/// 769, CAN 800 (0x320), Generic CAN 833, WP-0 and WBZ 864 (0x360), IP 896 (0x380), ArcNet
		/// 928 (0x3A0) and RS-232 960 (0x3C0).
		/// </summary>
		XPortSlIpTaskPriorityNotSet	= 770,	 //	XPort/SingleLink/IP Task Priority Not Set 
		XPortSlTimerTaskPriorityNotSet	= 771,	 //	XPort/SingleLink/Timer Task Priority Not Set 
		XPortSlDriverNotSet			= 772,	 //	XPort/SingleLink/Driver Not Set 
		XPortSlIpAddressNotSet		= 773,	 //	XPort/SingleLink/IP Address Not Set 
		XPortSlNetMaskNotSet		= 774,	 //	XPort/SingleLink/Net Mask Not Set 
		XPortSlCmxInitFailure		= 775,	 //	XPort/SingleLink/CMX Init Failure 
		XPortSlMacAddressNotSet		= 776,	 //	XPort/SingleLink/MAC Address not Set 
		XPortSlHostNameTooShort		= 777,	 //	XPort/SingleLink/HostName Too Short 
		XPortSlNostNameTooLong		= 778,	 //	XPort/SingleLink/HostName Too Long 
		XPortSlHostNameInvalidChars	= 779,	 //	XPort/SigleLink/HostName Invalid Chars

		//////////////////////////////////////////////////////////////////////
		/// XPort/CANbus Section 
		//////////////////////////////////////////////////////////////////////
		//
		// NXP LPC2xxx
		//
		XPortNxpLpc2xxxCanInvalidChannel	= 800,	 //	XPortPort/CAN/NXP LPC2xxx/Invalid CAN Channel 
		XPortNxpLpc2xxxCanInvalidGroup		= 801,	 //	XPort/Port/CAN/NXP LPC2xxx/Invalid CAN Group 
		XPortNxpLpc2xxxCanBitRate			= 802,	 //	XPort/Port/CAN/NXP LPC2xxx/Invalid Baud Rate 
		XPortNxpLpc2xxxCanRxInterruptInstall	= 803,	 //	XPortPort/CAN/NXP LPC2xxx/Rx Interrupt Install 
		XPortNxpLpc2xxxCanRxInterrupRemove	= 804,	 //	XPort/Port/CAN/NXP LPC2xxx/Rx Interrupt 
		XPortNxpLpc2xxxCanTxInterruptInstall= 805,	 //	XPort/Port/CAN/NXP LPC2xxx/Tx Interrupt Install
		XPortNxpLpc2xxxCanTxInterrupRemove	= 806,	 //	XPort/Port/NXP LPC2xxx/Tx Interrupt
		XPortNxpLpc2xxxCanTxInvalidLength	= 807,	 //	XPort/Port/CAN/NXP LPC2xxx/TX Invalid Length
		XPortNxpLpc2xxxCanTxBusy			= 808,	 //	XPort/Port/CAN/NXP LPC2xxx/Tx Busy

		/// <summary>
		/// These ARCNet codes continue the NXP LPC2xxx numbering at 809 inside the 800 sub-block
		/// rather than opening one of their own. They end at 820, below the Generic CAN start at
		/// 833.
		/// </summary>
		XPortArcNetAlreadyConfigured		= 809,	//	XPort/Port/CAN/ARCNet/Port Already Configured
		XPortArcNetNotConfigured			= 810,	//	XPort/Port/CAN/ARCNet/Port Not Configured
		XPortArcNetInterruptInstallFailed	= 811,	//	XPort/Port/CAN/ARCNet/Interrupt Install Failed
		XPortArcNetTxNoAck					= 812,	//	XPort/Port/CAN/ARCNet/TX No Ack
		XPortArcNetDiagnosticTestFailed		= 813,	//	XPort/Port/CAN/ARCNet/Diagnostic test incomplete or failed
		XPortArcNetNodeIdTestFailed			= 814,	//	XPort/Port/CAN/ARCNet/Node Id Test Failed
		XPortArcNetInvalidNodeId			= 815,	//	XPort/Port/CAN/ARCNet/Invalid Node Id
		XPortArcNetTxNotAvailable			= 816,	//	XPort/Port/CAN/ARCNet/TX Not Available
		XPortArcNetInvalidDataRate			= 817,	//	XPort/Port/CAN/ARCNet/Invalid Data Rate
		XPortArcNetInvalidPacketLength		= 818,	//	XPort/Port/CAN/ARCNet/Invalid Packet Length
		XPortArcNetSingleNodeNetwork		= 819,	//	XPort/Port/CAN/ARCNet/Single Node Network
		XPortArcNetNoResponseToFbe			= 820,	//	XPort/Port/CAN/ARCNet/No Response to FBE
		//
		// Generic CAN
		//
		XPortProtocolMismatch				= 833,	//	XPort/Port/GenericCAN/Protocol Mismatch
		/// <summary>
		/// Generic CAN codes run from 833 to 847, inside the 832 (0x340) sub-block.
		/// </summary>
		XPortPacketRouterNotRegistered		= 834,	//	XPort/Port/GenericCAN/Packet Router Not Registered
		XPortCouldNotStartPacketRouterRxThread = 835,	//	XPort/Port/GenericCAN/Could not start packet router Rx thread
		XPortPacketRouterAlreadyRegistered	= 836,	//	XPort/Port/GenericCAN/Packet Router Already Registered
		XPortNoPacketToProcess				= 837,	//	XPort/Port/GenericCAN/No packet to process
		XPortWireProtocolNotRegistered		= 838,	//	XPort/Port/GenericCAN/Wire protocol not registered
		XPortWireProtocolAlreadyRegistered	= 839,	//	XPort/Port/GenericCAN/Wire protocol already registered
		XPortWireProtocolRegistrationSpaceFull = 840,	//	XPort/Port/GenericCAN/Wire protocol space full 
		XPortPayloadProtocolNotRegistered	= 841,	//	XPort/Port/GenericCAN/Payload protocol not registered
		XPortPayloadProtocolAlreadyRegsitered = 842,	//	XPort/Port/GenericCAN/Payload protocol already registered
		XPortPayloadRegistrationSpaceFull	= 843,	//	XPort/Port/GenericCAN/Payload space full
		XPortAddressNotSet					= 844,	//	XPort/Port/GenericCAN/Address not set 
		XPortAttemptToSendToSelf			= 845,	//	XPort/Port/GenericCAN/Attempt to send to self
		XPortTxTimeout						= 846,	//	XPort/Port/GenericCAN/Wire protocol send timeout
		XPortRxDuplicateFrame				= 847,	//	XPort/Port/GenericCAN/Rx duplicate frame detected 

		//
		// BZ WP-0
		//
		XPortCanWp0VersionConflict	= 864,	 //	XPort/Port/CAN/WP-0 Version Conflict 
		/// <summary>
		/// WP-0 codes 864 to 876 are followed directly by the WBZ codes 877 to 881, so both share
		/// the 864 to 895 sub-block.
		/// </summary>
		XPortCanExcessivePacketSize	= 865,	 //	XPort/Port/CAN/WP-0 Excessive Packet Size 
		XPortCanWp0AckHasNoMatchingPacket	= 866,	 //	XPort/Port/CAN/WP-0 ACK has no matching packet
		XPortCanWp0WrapperOnlyOneAddressSupported = 867,	 //	XPort/Port/CAN/WP-0 Only one address tracked
		XPortCanWp0ErrorStartRefused	= 868,	 //	XPort/Port/CAN/WP-0 Instrument Refused Start
		XPortCanWp0ErrorBufferOverrun	= 869,	 //	XPort/Port/CAN/WP-0 Instrument Reported Buffer Overrun
		XPortCanWp0InvalidFrame			= 870,	 //	XPort/Port/CAN/WP-0 Invalid frame received
		XPortCanWp0StrayDataFrame		= 871,	 //	XPort/Port/CAN/WP-0 Unexpected Data frame received
		XPortCanWp0ShortMessage			= 872,	 //	XPort/Port/CAN/WP-0 Data Frame contains data less than expected
		XPortCanWp0LongMessage			= 873,	 //	XPort/Port/CAN/WP-0 Data Frame contains data more than expected
		XPortCanWp0UnknownError			= 874,	 //	XPort/Port/CAN/WP-0 Unexpected Communication Error
		XPortCanWp0NoResponseFromDestination	= 875,	 //	XPort/Port/CAN/WP-0 NRFD (ARCNet Only)
		XPortCanWp0SendError	    	= 876,	 //	XPort/Port/CAN/WP-0 Send error 
		
		//
		// BZ Wire-Bz\<Base Class>
		//
		XPortCanWbzUnknownFrame				= 877,	 //	XPort/Port/CAN/WBZ Unknown Frame Type
		XPortCanWbzUnsolicitedRemoteFrame	= 878,	 //	XPort/Port/CAN/WBZ Unsolicited Remote Frame
		XPortCanWbzUnsolicitedDataFrame		= 879,	 //	XPort/Port/CAN/WBZ Unsolicited Data Frame
		XPortCanWbzWrapperOnlyOneAddressSupported = 880,		//XPort/Port/CAN/WBZ Only one address supported
		XPortCanWp0LastMessageFailed		= 881,	 //	XPort/Port/CAN/WBZ last message failed
		

		//////////////////////////////////////////////////////////////////////
		/// XPort/IP Section 
		//////////////////////////////////////////////////////////////////////

		XPortIpStackConfigurationFailure	= 896,	 //	XPort/IP/Stack Configuration Failure 
		/// <summary>
		/// IP codes run from 896 to 912, so 913 to 927 are free.
		/// </summary>
		XPortIpStackNotConfigured			= 897,	 //	XPort/IP/ Stack not Configured 
		XPortSocketCreationFailure		= 898,	 //	XPort/IP/Socket Creation Failure 
		XPortSocketConfigFailure			= 899,	 //	XPort/IP/Socket Configuration Failure 
		XPortSocketBindFailure			= 900,	 //	XPort/IP/Socket Bind Failure 
		XPortIpTaskAlreadyStarted		= 901,	 //	XPort/IP/Task Already Started 
		XPortIpTaskNotStarted			= 902,	 //	XPort/IP/Task Not Started 
		XPortTcpListenFailure			= 903,	 //	XPort/IP/TCP Listeen Failure 
		XPortTcpClientAlreadyConnected	= 904,	 //	XPort/IP/TCP Client Already Connected 
		XPortTcpClientNotConnected		= 905,	 //	XPort/IP/TCP Client not Connected 
		XPortTcpConnectionFailure		= 906,	 //	XPort/IP/TCP Connection Failure 
		XPortTcpCloseFailure				= 907,	 //	XPort/IP/TCP Close Failure 
		XPortTcpSendError				= 908,	 //	XPort/IP/TCP Send Error 
		XPortUdpSendError				= 909,	 //	XPort/IP/UDP Send Error 
		XPortMalformedDiscoveryRequest	= 910,	 //	XPort/IP/Malformed Discovery Request 
		XPortIpDhcpFailed				= 911,	 //	XPort/IP/DHCP failure 
		XPortIpStaticAddressConfigFailed = 912,	 //	XPort/IP/Static address config failed
		//////////////////////////////////////////////////////////////////////
		/// XPort/ArcNet Section 
		//////////////////////////////////////////////////////////////////////

		XPortArcNetBufferOverrun	= 928,	 //	XPort/ArcNet/Buffer Overrun 
		/// <summary>
		/// This set is separate from the ARCNet codes at 809 to 820, and similar names also appear
		/// under WP-0 (864, 869). Check the number and not just the wording when mapping a reported
		/// failure.
		/// </summary>
		XPortArcNetVersionConflict	= 929,	 //	XPort/ArcNet/Version Conflict 
		XPortArcNetInvalidFrameType	= 930,	 //	XPort/ArcNet/Invalid Frame Type 
		XPortArcNetInvalidFrame		= 931,	 //	XPort/ArcNet/Invalid Frame 
		XPortArcNetUnknownError		= 932,	 //	XPort/ArcNet/Unknown Error 
		XPortArcNetAckHasNoMatchingPacket = 933,	 //	XPort/ArcNet/ACK has No matching Packet 
		XPortArcNetInvalidMessageSize= 934,	 //	XPort/ArcNet/Invalid Message Size 
		XPortArcNetLastMessageFailed	= 935,	 //	XPort/ArcNet/Last Message Failed 
		XPortArcNetWp0RefusedSyn		= 936,	 //	XPort/ArcNet/WP-0 Refused Syn 
		XPortArcNetWp0MessageTooShort	= 937,	 //	XPort/ArcNet/WP-0 Message Too Short 
		XPortArcNetWp0MessageTooLong	= 938,	 //	XPort/ArcNet/WP-0 Message Too Long 
		XPortArcNetWp0InvalidSequenceNumber = 939,	 //	XPort/ArcNet/WP-0 Invalid Sequence Number 
		XPortArcNetWp0NoResponseFromDestination	= 940,	 //	XPort/ArcNet/WP-0 No Response From destination
		//////////////////////////////////////////////////////////////////////
		/// XPort/RS-232 Section 
		//////////////////////////////////////////////////////////////////////

		XPortRS232PppTimeout				= 960,	 //	XPort/PPP Timeout 

		//////////////////////////////////////////////////////////////////////
		/// COMLINK
		//////////////////////////////////////////////////////////////////////

		ComLinkReferToInnerException	= 1024,
		/// <summary>
		/// Codes run contiguously from 1024 to 1071, so the next new ComLink code takes 1072.
		/// </summary>
		ComLinkNotConnected				= 1025,	 // "The connection state is unconnected.  Connect() must be called first." 
		ComLinkTcpConnectionFailed		= 1026,    // "Unable to a connection a TCP/IP instrument."
		ComLinkFailedToCloseConnectionProperly	= 1027,    // "The ComLink instrument connection handle had a protocol violation during the close command."
		ComLinkInvalidProtocolVersion		= 1028,
		ComLinkUnsupportedOptionsDetectedByServer	= 1029,
		ComLinkNodeIdNegotiationFailure	= 1030,	// "Unable to the assign the node Id during binding with the server."
		ComLinkConnectionIntentError		= 1031,    // "An unknown error was encountered during binding with the server."
		ComLinkUnableToConfigureKeepAlive	= 1032,
		ComLinkFailedToSendConnectionPacket = 1033,
		ComLinkInvalidRegistrationAction = 1034,    // "Invalid registration action."
		ComLinkUnexpectedRequestedHarpAddressReturned	= 1035,    // "The server did not return the requested HarpAddress."
		ComLinkHarpAddressRegistrationFailed	= 1036,	 // "The server reported an error when attempting to register the specified HarpAddress." 
		ComLinkHarpAddressDeregistrationFailed	= 1037,	 // "The server reported an error when attempting to deregister the specified HarpAddress."
		ComLinkIdentificationNotImplemented		= 1038,
		ComLinkIdentificationNotSupported		= 1039,
		ComLinkFailedToSendIdentificationRequest		= 1040,    // "Unable to send identification request to instrument--check network cables."
		ComLinkNoResponseFromInstrumentRegistrationServer = 1041,    // "The server did not respond to an internal command, it is either busy (due to registering an instrument) or offline.  Please use the connection status event within the connection to determine when the connection is restored if the server is busy with an instrument."
		ComLinkNoRootObjectFound                       = 1042,
		ComLinkEthernetObjectNotFound					= 1043,	 // "the ethernet object could not be found in the construction of this ComLink Connection."     
		ComLinkMethodNotFound							= 1044,	 // "The method/function was not found...potential server mismatch"
		ComLinkProtocolActionConversionFailed			= 1045,	 // "PROTOCOL ERROR: The requested conversion to a bz message failed.  The comlink has no way to return this error since the packet format is not known."
		ComLinkTimeout									= 1046,	 // "Response packet not received prior to timeout."
		/// <summary>
		/// Value 1047 stays reserved so that numbers clients already hold still resolve. Obsolete
		/// without the error flag only raises a compile warning, so code that names this member
		/// still builds.
		/// </summary>
		[Obsolete("This error is obsolete but is maintained for backward compatibility")]
		ComLinkUnableToSendOrReceive					= 1047,	 // "This error is no longer reported directly by ComLink.  It was replaced with ComLinkUnableToSend."
		ComLinkTransportTransportableIntroductionFailure = 1048,	 // "Unable to attach transportable serial protocol to transport layer"
		ComLinkHarpHarpableIntroductionFailure			= 1049,
		ComLinkDownloadException						= 1050,	 // "A transport dependent exception got cast above the transport layer."
		ComLinkSizeOfReturnParametersNotValid			= 1051,	 // "The size of the return parameters are not valid"
		ComLinkRestrictedMethod							= 1052,	//The requested method is restricted
		ComLinkInvalidNumberOfStructureParametersFromNetworkLayer = 1053,	//number of structure members was not 3.
		ComLinkInvalidTypeInStructureFromNetworkLayer = 1054,	//a type within the Network layer structure did not process correctly, so a certain case can't be handled.
		ComLinkRs232ConnectionFailed = 1055,    //the connection of the virtual instrument with a port was not successful
		ComLinkRs232InvalidPort = 1056,    //there is invalid value of port
		ComLinkLoggingCannotBeConfiguredWhileConnectedOrConnecting = 1057,    //Logging cannot be configured while the connection is connected or connecting.
		ComLinkThreadAbortExceptionDetected = 1058,	//a thread abort exception was detected in the async send or async receive event handling.
		ComLinkUnableToSend = 1059,	//a problem occurred sending the data of a protocol.
		ComLinkUnableToReceive = 1060, //a problem occurred receiving a transportable packet in the ComLink layer.
		ComLinkConnectionRequiredToProceed = 1061,	//Received a transportable packet in the ComLink layer when the connection was not established
		ComLinkTooMuchDataToSend = 1062,
		ComLinkCanConfigurationFailure = 1063,
		ComLinkUnableToRetrieveListOfModules = 1064,	// "Tried to retrieve X, however the list of modules was unable to be retrieved due to an error."

		/// <summary>
		/// Codes 1065 to 1069 narrow the failure reported by ComLinkTcpConnectionFailed at 1026. A
		/// caller that checks only for 1026 will not match them.
		/// </summary>
		ComLinkTcpConnectionFailedConnectionRefused = 1065, //want this to be a little more specific

		ComLinkTcpConnectionFailedHostUnreachable = 1066,
		ComLinkTcpConnectionFailedHostNotFound = 1067,
		ComLinkTcpConnectionFailedTimedOut = 1068,
		ComLinkTcpConnectionFailedIsConnected = 1069, //server says that it's already connected
		ComLinkConnectionClosedWithOutstandingRequest = 1070, //c# connection closes before our request is processed.
		ComLinkBootLockedOut = 1071, //the instrument gave no reply to the connection request (it is locked in boot).

	}

	#endregion

}
