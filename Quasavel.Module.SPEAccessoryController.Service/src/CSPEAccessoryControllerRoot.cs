/*
 * Builds the root of an object tree. The constructor creates one each of CEvaporatorHeater,
 * CGasHeater, CDispenser, CAcmeCpu and CSPEAcmeService. Every child gets the same system, link,
 * address table, error lookup and device address as the root, and only its name differs. The
 * read-only properties return those instances, and the version query is passed straight to the
 * system object.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Service
{
/// <summary>
/// Root Class for Object
/// </summary>
////////////////////////////////////////////////////////////////////////////////
// class CSPEAccessoryControllerRoot

[ComVisible(true), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual), System.Runtime.InteropServices.Guid("888262FF-3FA2-48EB-8B88-CF0FDE5631BA")]
public class CSPEAccessoryControllerRoot : HoiServer, ISPEAccessoryControllerRootNamespace.ISPEAccessoryControllerRoot
{
    #region Private members
    /// <summary>
    /// Each child is created once in the constructor and never replaced, so these fields are fixed
    /// for the object's whole life. They are hidden from the debugger's variable views, which
    /// leaves the public properties as the way to inspect them.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CEvaporatorHeater mEvaporatorHeater;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CGasHeater mGasHeater;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CDispenser mDispenser;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CAcmeCpu mAcmeCpu;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CSPEAcmeService mSPEAcmeService;
    #endregion

    #region constructors and cleanup
    /// <summary>
    /// The arguments go to the base constructor first. The children then use mObjectName and
    /// mComLink, which this class does not declare, so they rely on the base constructor having
    /// run. All five children share one device address, address table and error lookup.
    /// </summary>
    internal CSPEAccessoryControllerRoot(SPEAccessoryControllerSystem sPEAccessoryControllerSystem
        ,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink
        ,HOIAddressTable addressTable
        ,HOIErrorLookup errorLookup
        ,string objectName
        , Quasavel.Components.TransportLayer.Protocols.HarpAddress address) 
        : base(sPEAccessoryControllerSystem
            ,comLink
            ,addressTable
            ,errorLookup
            ,objectName
            , address)
    {
        string FullName = null;

        // Each child's name is the root name, a dot and a fixed suffix, so a root named "Unit"
        // gives "Unit.EvaporatorHeater". The English culture keeps the formatting the same
        // whatever the thread's culture is. FullName is reused for each child in turn.
        FullName = String.Format(
            new CultureInfo("en"),
            "{0}.{1}",
            mObjectName   
          , "EvaporatorHeater");
        mEvaporatorHeater = new CEvaporatorHeater(
            sPEAccessoryControllerSystem
            ,mComLink
            ,addressTable
            ,errorLookup
            ,FullName
            , address);

        FullName = String.Format(
            new CultureInfo("en"),
            "{0}.{1}",
            mObjectName   
          , "GasHeater");
        mGasHeater = new CGasHeater(
            sPEAccessoryControllerSystem
            ,mComLink
            ,addressTable
            ,errorLookup
            ,FullName
            , address);

        FullName = String.Format(
            new CultureInfo("en"),
            "{0}.{1}",
            mObjectName   
          , "Dispenser");
        mDispenser = new CDispenser(
            sPEAccessoryControllerSystem
            ,mComLink
            ,addressTable
            ,errorLookup
            ,FullName
            , address);

        FullName = String.Format(
            new CultureInfo("en"),
            "{0}.{1}",
            mObjectName   
          , "AcmeCpu");
        mAcmeCpu = new CAcmeCpu(
            sPEAccessoryControllerSystem
            ,mComLink
            ,addressTable
            ,errorLookup
            ,FullName
            , address);

        FullName = String.Format(
            new CultureInfo("en"),
            "{0}.{1}",
            mObjectName   
          , "SPEAcmeService");
        mSPEAcmeService = new CSPEAcmeService(
            sPEAccessoryControllerSystem
            ,mComLink
            ,addressTable
            ,errorLookup
            ,FullName
            , address);
    }
    #endregion

    #region interface ISPEAccessoryControllerRootNamespace.ISPEAccessoryControllerRoot interface
    /// <summary>
    /// These properties return the instances built in the constructor. Repeated reads give the same
    /// object and never create a new one.
    /// </summary>
    public CEvaporatorHeater EvaporatorHeater
    {
        get
        {
            return mEvaporatorHeater;
        }
    }

    public CGasHeater GasHeater
    {
        get
        {
            return mGasHeater;
        }
    }

    public CDispenser Dispenser
    {
        get
        {
            return mDispenser;
        }
    }

    public CAcmeCpu AcmeCpu
    {
        get
        {
            return mAcmeCpu;
        }
    }

    public CSPEAcmeService SPEAcmeService
    {
        get
        {
            return mSPEAcmeService;
        }
    }
    /// <summary>
    /// The CPU versions of the whole module, as the system reports them.
    /// </summary>
    public DownloadInfo[] GetCpuVersions()
    {
        // Delegates to mSPEAccessoryControllerSystem. Nothing is cached or filtered here.
        return mSPEAccessoryControllerSystem.GetCpuVersions();
    }
    #endregion
 };

}//end of root namespace

//CSPEAccessoryControllerRoot.cs
