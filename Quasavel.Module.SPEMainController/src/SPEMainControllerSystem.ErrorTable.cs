/*
 * Registers a fixed table of error messages with the class's mErrorLookup, so that a failure
 * reported for a device address can be shown as readable text. BuildErrorTable makes one
 * AddErrorData call per message. Each call passes a key from ErrorKey, a small integer (1, 2, 3 or
 * 5 in this table), an HcResult built from an integer, and the message text. ErrorKey builds the
 * key as the string form of a HarpAddress made from a module, node and object ID, and fills any
 * zero part from the address given to BuildErrorTable. Every entry is filed under module 1 with
 * node 1 or node 512, so one object ID under the two nodes gives two separate keys.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController
{
    public partial class SPEMainControllerSystem : Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass, ISPEMainControllerSystem, System.IDisposable
    {
        /// <summary>Builds the lookup key of an error address, taking zero parts from the given address</summary>
        private static string ErrorKey(IHarpAddress address, ushort moduleId, ushort nodeId, ushort objectId)
        {
            // Each part is checked on its own, and zero means "take this part from the address".
            // For example, ErrorKey(addr, 1, 512, 0), where addr has object ID 7, builds
            // HarpAddress(1, 512, 7). A part cannot be requested as zero on purpose: it stays zero
            // only when the address part is also zero. The address is read only when some part is
            // zero. A null address therefore throws NullReferenceException in that case, and is
            // never touched when all three parts are nonzero.
            if (moduleId == 0)
                moduleId = address.ModuleID;
            // The node check does not depend on the module check. A caller can fix the module and
            // still let the node and object come from the address, or any other mix of the three
            // parts.
            if (nodeId == 0)
                nodeId = address.NodeID;
            // After this check all three parts are settled. Each is either the nonzero value the
            // caller passed or the matching value from the address, which may itself be zero.
            if (objectId == 0)
                objectId = address.ObjectID;
            // The parts go to HarpAddress in module, node, object order, the same order as the
            // parameters. Swapping two arguments at a call site therefore gives a different key,
            // even though the same three numbers are involved.
            HarpAddress Temp = new HarpAddress(moduleId, nodeId, objectId);
            // Entries are filed under this text. Two triples give the same key only when their
            // HarpAddress strings are equal, so any code that reads mErrorLookup needs a key in
            // the same HarpAddress string form to reach these entries.
            return Temp.ToString();
        }

        /// <summary>Method that builds the error table</summary>
        private void BuildErrorTable(IHarpAddress address)
        {
            // Every call below passes nonzero module, node and object IDs, so ErrorKey never reads
            // the address here and each key depends only on the three literals. A new entry with a
            // zero part would instead follow whatever address is passed in. Calling this method
            // again submits every entry a second time. Object 48881 under node 1 has a single
            // message, filed under second argument 1 and code 3841. The same text opens the 4608,
            // 5120, 5632 and 6144 blocks of node 512.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48881), 1, (HcResult)3841, "Motion would exceed travel limit.");

            // Object 48882 under node 1 has fifteen entries. Codes 3841 and 3842 are under second
            // argument 1, and codes 3841 to 3852 plus 36609 are under second argument 2. Code 3841
            // appears under both second arguments with different texts, and the same holds for
            // 3842, so each such pair of entries differs only by the second argument. Objects
            // 4864, 5376, 5888 and 6145 under node 512 repeat these fifteen texts, one for one.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 1, (HcResult)3841, "A seek operation attempted to travel beyond the permitted step position.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 1, (HcResult)3842, "A seek operation was attempted but did not start.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3841, "An over current condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3842, "A temperature of over 160 degrees C has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3843, "An under voltage condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3844, "Stall detected on bridge A.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3845, "Stall detected on bridge B.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3846, "Attempted to execute an invalid command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3847, "Attempted to execute a non-performable command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3848, "Unable to write to a register while the motor is in motion.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3849, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3850, "Unable to execute a command because the motor driver is busy.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3851, "Unable to execute a command because the motor driver is state is not stopped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)3852, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            // 36609 stands apart from the run of codes starting at 3841 that the rest of the block
            // uses. It appears under second argument 2 here and in the four matching node 512
            // blocks. It appears under second argument 3 only for node 512 objects 16384 and
            // 49409.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48882), 2, (HcResult)36609, "A temperature of over 130 degrees C has been detected.");

            // Object 65535 is the largest value a ushort can hold. Because ErrorKey takes ushort
            // parameters, an object ID literal above 65535 would fail to compile rather than wrap
            // around. This block has seven entries, codes 3841 to 3847, all under second argument
            // 1. Node 1 objects 8192, 12288 and 16384 carry the same seven texts word for word.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3841, "The requested operation could not be performed because PID control is not enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3842, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3843, "The valve was shut down due to an over current condition occurring.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3844, "No calibration data has been loaded.");
            // The 120 and 80 PSI figures exist only inside message text; nothing in this code
            // compares a pressure with them. The same two figures recur in the 8192, 12288 and
            // 16384 blocks and in the node 1 object 4096 block, so a changed limit leaves every
            // one of those strings as written until each is edited.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3845, "The sensor value was not able to be determined.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3846, "The input pressure exceeded the maximum, 120PSI.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 65535), 1, (HcResult)3847, "The input pressure to the system is below the minimum, 80PSI.");

            // Object 4096 under node 512 has fifteen entries, codes 3841 to 3855, all under second
            // argument 1. Node 1 also has an object 4096 further down, with eighteen entries.
            // Because the node is part of the key, the two sets never share entries, and a given
            // code can produce different text depending on which node reported it.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3841, "The command issued may not be executed in the curent state of the SPE unit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3842, "A filter plate was detected during initialization. This error also can occur if an evaporator was left on the filter adapter during initialization.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3843, "A collection plate was detected during initialization.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3844, "The filter plate adapter was not detected during initialization.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3845, "The waste tray was not detected during initialization.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3846, "The specified filter plate is too short to clamp.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3847, "The specified filter plate nozzles are too long to fit into the work station.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3848, "The specified filter plate nozzles are too short.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3849, "The filter plate and collection plate are too large to use in the workstation.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3850, "The filter plate and collection plate are too large to use in the workstation due to the effective nozzle height.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3851, "The filter plate and collection plate are too large to use in the workstation due to the effective nozzle height or the collection plate offset.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3852, "The offset specified will cause the nozzles of the filter plate will penetrate too far into the collection plate wells.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3853, "Dispensing is not supported with the current hardware.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3854, "Dispensing may not be conducted becasue the dispensing arm is not present.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4096), 1, (HcResult)3855, "An evaporator was detected during initialization.");

            // Object 4608 has five entries. Code 3841 is under second argument 1, and codes 3841
            // to 3844 are under second argument 2. These four texts differ from the ones object
            // 6144 files under the same second argument and codes. This is why a message is only
            // fixed once the object is known as well as the second argument and code.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4608), 1, (HcResult)3841, "Motion would exceed travel limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4608), 2, (HcResult)3841, "The home flag was not active when it was expected to be.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4608), 2, (HcResult)3842, "The shuttle failed to move to the process area.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4608), 2, (HcResult)3843, "The shuttle failed to move to the integration area.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4608), 2, (HcResult)3844, "The shuttle stalled during a move.");

            // Object 4864 repeats the fifteen texts of node 1 object 48882. Each block is its own
            // set of calls, so editing a message here changes nothing under 48882, 5376, 5888 or
            // 6145, and the copies have to be kept in step by hand.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 1, (HcResult)3841, "A seek operation attempted to travel beyond the permitted step position.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 1, (HcResult)3842, "A seek operation was attempted but did not start.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3841, "An over current condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3842, "A temperature of over 160 degrees C has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3843, "An under voltage condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3844, "Stall detected on bridge A.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3845, "Stall detected on bridge B.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3846, "Attempted to execute an invalid command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3847, "Attempted to execute a non-performable command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3848, "Unable to write to a register while the motor is in motion.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3849, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3850, "Unable to execute a command because the motor driver is busy.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3851, "Unable to execute a command because the motor driver is state is not stopped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)3852, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 4864), 2, (HcResult)36609, "A temperature of over 130 degrees C has been detected.");

            // Object 5120 has thirteen entries over three second-argument values. There is one
            // under 1 and two under 2, and these three texts match the first three entries of
            // object 5632. Ten codes, 3841 to 3850, are under 3, and those texts belong to this
            // object alone.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 1, (HcResult)3841, "Motion would exceed travel limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 2, (HcResult)3841, "The home flag was not active when it was expected to be.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 2, (HcResult)3842, "A motor stall was detected.");
            // The second argument 3 group restarts its codes at 3841. Code 3841 under second
            // argument 1, 2 and 3 here gives three different messages for the same key and code.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3841, "The upper lifter has not yet been calibrated.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3842, "A filter plate is already clamped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3843, "The filter plate being clamped is taller that what was specified.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3844, "The filter plate being clamped is shorter that what was specified.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3845, "The upper lifter cannot be used because an obstruction is intruding into its crush zone.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3846, "The upper lifter has been stopped due to an object intruding into its crush zone.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3847, "The intrusion sensors are not operational.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3848, "An obstruction was detected and motion has been stopped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3849, "The evaporator being clamped is taller than expected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5120), 3, (HcResult)3850, "The evaporator being clamped is shorter than expected.");

            // Object 5376 repeats the fifteen-entry pattern of node 1 object 48882: two codes
            // under second argument 1, then twelve codes plus 36609 under second argument 2, with
            // identical texts.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 1, (HcResult)3841, "A seek operation attempted to travel beyond the permitted step position.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 1, (HcResult)3842, "A seek operation was attempted but did not start.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3841, "An over current condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3842, "A temperature of over 160 degrees C has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3843, "An under voltage condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3844, "Stall detected on bridge A.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3845, "Stall detected on bridge B.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3846, "Attempted to execute an invalid command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3847, "Attempted to execute a non-performable command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3848, "Unable to write to a register while the motor is in motion.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3849, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3850, "Unable to execute a command because the motor driver is busy.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3851, "Unable to execute a command because the motor driver is state is not stopped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)3852, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5376), 2, (HcResult)36609, "A temperature of over 130 degrees C has been detected.");

            // Object 5632 has five entries. The first three share their second argument, code and
            // text with the first three entries of object 5120. The last two, under second
            // argument 3, differ from 5120's entries for the same codes.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5632), 1, (HcResult)3841, "Motion would exceed travel limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5632), 2, (HcResult)3841, "The home flag was not active when it was expected to be.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5632), 2, (HcResult)3842, "A motor stall was detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5632), 3, (HcResult)3841, "The collection plate being raised is taller that what was specified.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5632), 3, (HcResult)3842, "The lower lifter stalled.");

            // Object 5888 repeats the fifteen-entry pattern of node 1 object 48882 with the same
            // texts. Only the object ID in the key separates it from 4864, 5376 and 6145.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 1, (HcResult)3841, "A seek operation attempted to travel beyond the permitted step position.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 1, (HcResult)3842, "A seek operation was attempted but did not start.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3841, "An over current condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3842, "A temperature of over 160 degrees C has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3843, "An under voltage condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3844, "Stall detected on bridge A.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3845, "Stall detected on bridge B.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3846, "Attempted to execute an invalid command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3847, "Attempted to execute a non-performable command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3848, "Unable to write to a register while the motor is in motion.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3849, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3850, "Unable to execute a command because the motor driver is busy.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3851, "Unable to execute a command because the motor driver is state is not stopped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)3852, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 5888), 2, (HcResult)36609, "A temperature of over 130 degrees C has been detected.");

            // Object 6144 has four entries: code 3841 under second argument 1 and codes 3841 to
            // 3843 under second argument 2. The second argument 2 texts differ from those of
            // object 4608 for the same codes.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6144), 1, (HcResult)3841, "Motion would exceed travel limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6144), 2, (HcResult)3841, "The request is not supported with this hardware revision.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6144), 2, (HcResult)3842, "The request cannot be executed because the optional motor is not present.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6144), 2, (HcResult)3843, "The dispenser motor stalled.");

            // Object 6145 is one above 6144, yet it is an unrelated key holding the fifteen-entry
            // pattern of node 1 object 48882 rather than 6144's four entries. Neighbouring IDs
            // here share nothing because each key is filed on its own.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 1, (HcResult)3841, "A seek operation attempted to travel beyond the permitted step position.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 1, (HcResult)3842, "A seek operation was attempted but did not start.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3841, "An over current condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3842, "A temperature of over 160 degrees C has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3843, "An under voltage condition has been detected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3844, "Stall detected on bridge A.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3845, "Stall detected on bridge B.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3846, "Attempted to execute an invalid command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3847, "Attempted to execute a non-performable command.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3848, "Unable to write to a register while the motor is in motion.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3849, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3850, "Unable to execute a command because the motor driver is busy.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3851, "Unable to execute a command because the motor driver is state is not stopped.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)3852, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 6145), 2, (HcResult)36609, "A temperature of over 130 degrees C has been detected.");

            // Object 20480 has three entries, codes 3841 to 3843, all under second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 20480), 1, (HcResult)3841, "An invalid confirmation code was used.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 20480), 1, (HcResult)3842, "The interface is locked and must be unlocked.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 20480), 1, (HcResult)3843, "The dispenser motor is not present and must be in order to override its present state.");

            // Object 48880 under node 512 has four entries, codes 3841 to 3844. Node 1 has its own
            // 48880 block with the same codes. There, code 3842 reads "5 V" instead of "5.0 V", so
            // the text shown for that code depends on which node reported it.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 48880), 1, (HcResult)3841, "3.3 V supply out of range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 48880), 1, (HcResult)3842, "5.0 V supply out of range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 48880), 1, (HcResult)3843, "36.0 V supply out of range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 48880), 1, (HcResult)3844, "48.0 V supply out of range.");

            // Object 8193 has eight entries: codes 3841 to 3847 under second argument 1, and one
            // entry under second argument 5. That is the only use of 5 in the table. Its text is
            // the same as code 3843 under second argument 1, but it is a separate entry because
            // its second argument and code differ.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3841, "The shuttle has not been prepared for calibration yet.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3842, "The shuttle's integration area must be set first.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3843, "The shuttle's process area must be set first.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3844, "The shuttle has not yet been calibrated.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3845, "The shuttle is not properly located for integration area calibration.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3846, "The shuttle is not properly located for process area calibration.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 1, (HcResult)3847, "The shuttle is not positioned such that the process area sensor is activated.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8193), 5, (HcResult)3841, "The shuttle's process area must be set first.");

            // Objects 8194 and 8195 each have four entries with identical texts for codes 3841 to
            // 3844. Both blocks are needed because the object ID is part of the key: an entry for
            // one is never found under the other.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8194), 1, (HcResult)3841, "The sensor is unable to be read and the calibration point cannot be added.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8194), 1, (HcResult)3842, "The maximum number of calibration points have been added.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8194), 1, (HcResult)3843, "One or more calibration point conflicts with the raw sensor reading or pressure of a different calibration point. No new calibration points have been added.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8194), 1, (HcResult)3844, "The operation cannot be completed due to calibration data not being clear. No calibration points are allowed in working memory while this operation is run.");

            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8195), 1, (HcResult)3841, "The sensor is unable to be read and the calibration point cannot be added.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8195), 1, (HcResult)3842, "The maximum number of calibration points have been added.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8195), 1, (HcResult)3843, "One or more calibration point conflicts with the raw sensor reading or pressure of a different calibration point. No new calibration points have been added.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8195), 1, (HcResult)3844, "The operation cannot be completed due to calibration data not being clear. No calibration points are allowed in working memory while this operation is run.");

            // Object 8196 has five entries, codes 3841 to 3845, all under second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8196), 1, (HcResult)3841, "The index value is invalid.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8196), 1, (HcResult)3842, "The length exceeds the block's capacity relative to the specified data index.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8196), 1, (HcResult)3843, "The confirmation code provided is invalid.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8196), 1, (HcResult)3844, "The archive is invalid and the requested operation cannot be performed.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 8196), 1, (HcResult)3845, "The archive was unable to be prepared for use.");

            // Object 16384 under node 512 has two entries under second argument 1, plus 36609
            // under second argument 3. Node 1 also has an object 16384 with eight entries. Because
            // of the node, the two keys differ and their texts are kept apart.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 16384), 1, (HcResult)3841, "The PLD version is incompatible.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 16384), 1, (HcResult)3842, "The PLD is not programmed.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 16384), 3, (HcResult)36609, "A power cycle is required.");

            // Object 49409 has a single entry that matches the last entry of node 512 object
            // 16384: same second argument, code and text, but under its own key.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 49409), 3, (HcResult)36609, "A power cycle is required.");

            // Objects 24577 and 24578 each have one entry under second argument 1 and code 3841,
            // with the same text. Each needs its own call because each forms its own key.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 24577), 1, (HcResult)3841, "The sensor is unable to be read at this time.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 512, 24578), 1, (HcResult)3841, "The sensor is unable to be read at this time.");

            // Object 48880 under node 1 has four entries for codes 3841 to 3844. These mirror node
            // 512's 48880 block except for the wording of code 3842.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48880), 1, (HcResult)3841, "3.3 V supply out of range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48880), 1, (HcResult)3842, "5 V supply out of range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48880), 1, (HcResult)3843, "36.0 V supply out of range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 48880), 1, (HcResult)3844, "48.0 V supply out of range.");

            // Object 4096 under node 1 has eighteen entries, codes 3841 to 3858, all under second
            // argument 1. Only 3841 resembles the node 512 object 4096 text for that code. From
            // 3842 on, the two blocks describe different conditions for the same code numbers.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3841, "The command issued may not be executed in the current state of the SPE unit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3842, "The height of the plate being added is invalid for the system.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3843, "The state of the motor controller is not the expected value.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3844, "Communication to the the motor control unit failed. The motor control unit may not be connected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3845, "The SPE process was aborted.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3846, "An error was reported by the waste system causing an abort.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3847, "The requested flow rate lies outside the calibration range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3848, "Fewer than 2 manifold calibration points are present.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3849, "The requested pressure lies outside the calibration range.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3850, "The requested delay must be greater than 0.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3851, "An Intrusion Detected event caused an abort.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3852, "Pressure in the system did not dissipate after completing the SPE Operation.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3853, "The configured number of ports is invalid.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3854, "The input pressure has exceeded 120psi.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3855, "The vacuum is under manual control and unavailabe for SPE use.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3856, "The input pressure is below 80psi.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3857, "Cannot intialize with no waste container when the Acme Dispenser is present.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 4096), 1, (HcResult)3858, "Communication to the Acme unit failed after initailly being detected.");

            // Object 512 under node 1 builds HarpAddress(1, 1, 512). Here 512 is in the object
            // position, so this key differs from the node 512 keys such as HarpAddress(1, 512,
            // 4096), even though the same number appears. The block has four entries, codes 3841
            // to 3844.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 512), 1, (HcResult)3841, "An over current was detected for the Directional Valve.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 512), 1, (HcResult)3842, "An over current was detected for the Manifold Bleed Valve.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 512), 1, (HcResult)3843, "An over current was detected for the High Pressure Valve.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 512), 1, (HcResult)3844, "An over current was detected for the Low Pressure Valve.");

            // Object 768 has seven entries, codes 3841 to 3847, all under second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3841, "No Waste Container is selected.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3842, "The selected Waste Container became full.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3843, "The selected Waste Container was removed.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3844, "The Waste Container is not connected to the unit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3845, "The Waste Container is full.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3846, "An overcurrent was detected in the waste multiplex.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 768), 1, (HcResult)3847, "The vacuum is in use by an SPE Process, return the system to the Ready state to use.");

            // Object 784 has seven entries, codes 3841 to 3847, all under second argument 1. Its
            // codes restart at 3841, so they overlap those of object 768 with different meanings,
            // and only the object ID tells the two apart.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3841, "Sufficient vacuum has not been maintained, check that the container is sealed, lines are intact, and the exhaust is not clogged.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3842, "Excessive vacuum detected, check for clogged, disconnected, or pinched lines.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3843, "Vacuum Pump has already been started.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3844, "An overcurrent was detected during vacuum operation.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3845, "Was unable to build sufficient vacuum in the allowed time. Check that the container is sealed, lines are intact, and the exhaust is not clogged.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3846, "The Main Controller PCB is Revision 0 which does not support the new waste system configuration.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 784), 1, (HcResult)3847, "The vacuum had not stabalized when the vacuum timeout occured.");

            // Object 8192 has seven entries whose second argument, codes and texts match object
            // 65535 exactly. The same set appears again under objects 12288 and 16384.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3841, "The requested operation could not be performed because PID control is not enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3842, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3843, "The valve was shut down due to an over current condition occurring.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3844, "No calibration data has been loaded.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3845, "The sensor value was not able to be determined.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3846, "The input pressure exceeded the maximum, 120PSI.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8192), 1, (HcResult)3847, "The input pressure to the system is below the minimum, 80PSI.");

            // Object 8448 has twenty-three entries, codes 3841 to 3863 without a gap, all under
            // second argument 1. Objects 12544 and 16640 carry the same twenty-three texts. Each
            // object ID is 256 above the preceding 8192, 12288 or 16384 block.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3841, "Sequencer Exception.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3842, "Static Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3843, "Dynamic Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3844, "Settling Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3845, "Positive Hard Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3846, "Negative Hard Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3847, "Positive Soft Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3848, "Negative Soft Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3849, "Position Flag Not Found.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3850, "Motion Would Exceed Travel Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3851, "Servo Not Enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3852, "Could Not Start Trajectory.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3853, "Incomplete Configuration.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3854, "Flash Memory Failure.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3855, "Could Not Start Due To Servo Loop Overrun.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3856, "Could Not Start Due To Servo Not Enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3857, "Could Not Start Due To Sequencer Not Idle.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3858, "Could Not Start Due To Settling Window Trip.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3859, "Could Not Start Due To Dynamic Position Error.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3860, "Could Not Start Due To Static Position Error.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3861, "Could Not Start Due To Sequencer Exception.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3862, "Could Not Start Due To Zero Vel Or Acc.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 8448), 1, (HcResult)3863, "Servo Loop Overrun.");

            // Object 12288 repeats the seven texts of objects 65535 and 8192, for codes 3841 to
            // 3847 under second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3841, "The requested operation could not be performed because PID control is not enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3842, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3843, "The valve was shut down due to an over current condition occurring.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3844, "No calibration data has been loaded.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3845, "The sensor value was not able to be determined.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3846, "The input pressure exceeded the maximum, 120PSI.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12288), 1, (HcResult)3847, "The input pressure to the system is below the minimum, 80PSI.");

            // Object 12544 repeats the twenty-three texts of object 8448, codes 3841 to 3863 under
            // second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3841, "Sequencer Exception.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3842, "Static Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3843, "Dynamic Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3844, "Settling Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3845, "Positive Hard Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3846, "Negative Hard Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3847, "Positive Soft Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3848, "Negative Soft Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3849, "Position Flag Not Found.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3850, "Motion Would Exceed Travel Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3851, "Servo Not Enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3852, "Could Not Start Trajectory.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3853, "Incomplete Configuration.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3854, "Flash Memory Failure.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3855, "Could Not Start Due To Servo Loop Overrun.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3856, "Could Not Start Due To Servo Not Enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3857, "Could Not Start Due To Sequencer Not Idle.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3858, "Could Not Start Due To Settling Window Trip.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3859, "Could Not Start Due To Dynamic Position Error.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3860, "Could Not Start Due To Static Position Error.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3861, "Could Not Start Due To Sequencer Exception.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3862, "Could Not Start Due To Zero Vel Or Acc.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 12544), 1, (HcResult)3863, "Servo Loop Overrun.");

            // Object 16384 under node 1 has the same seven entries as 8192 and 12288. It adds an
            // eighth under second argument 2 and code 3841, with the same text as the first entry.
            // The two entries differ only by the second argument.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3841, "The requested operation could not be performed because PID control is not enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3842, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3843, "The valve was shut down due to an over current condition occurring.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3844, "No calibration data has been loaded.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3845, "The sensor value was not able to be determined.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3846, "The input pressure exceeded the maximum, 120PSI.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 1, (HcResult)3847, "The input pressure to the system is below the minimum, 80PSI.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16384), 2, (HcResult)3841, "The requested operation could not be performed because PID control is not enabled.");

            // Object 16640 repeats the twenty-three texts of objects 8448 and 12544, codes 3841 to
            // 3863 under second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3841, "Sequencer Exception.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3842, "Static Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3843, "Dynamic Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3844, "Settling Position Error Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3845, "Positive Hard Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3846, "Negative Hard Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3847, "Positive Soft Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3848, "Negative Soft Position Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3849, "Position Flag Not Found.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3850, "Motion Would Exceed Travel Limit.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3851, "Servo Not Enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3852, "Could Not Start Trajectory.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3853, "Incomplete Configuration.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3854, "Flash Memory Failure.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3855, "Could Not Start Due To Servo Loop Overrun.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3856, "Could Not Start Due To Servo Not Enabled.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3857, "Could Not Start Due To Sequencer Not Idle.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3858, "Could Not Start Due To Settling Window Trip.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3859, "Could Not Start Due To Dynamic Position Error.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3860, "Could Not Start Due To Static Position Error.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3861, "Could Not Start Due To Sequencer Exception.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3862, "Could Not Start Due To Zero Vel Or Acc.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 16640), 1, (HcResult)3863, "Servo Loop Overrun.");

            // Object 20736 has three entries, codes 3841 to 3843, all under second argument 1.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 20736), 1, (HcResult)3841, "The Motor Controller has not registered. The external archive is not accessible.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 20736), 1, (HcResult)3842, "The maximum number of calibration points has been exceeded.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 20736), 1, (HcResult)3843, "The maximum number of predictive gain entries has been exceeded.");

            // Objects 20992, 21248, 21504, 21760 and 22016 are each 256 apart, and each has two
            // entries: code 3841 for a value too low and 3842 for too high. Object 21504 speaks of
            // a flow offset, while the other four speak of a pressure offset.
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 20992), 1, (HcResult)3841, "Pressure offset is too low.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 20992), 1, (HcResult)3842, "Pressure offset is too high.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 21248), 1, (HcResult)3841, "Pressure offset is too low.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 21248), 1, (HcResult)3842, "Pressure offset is too high.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 21504), 1, (HcResult)3841, "Flow offset is too low.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 21504), 1, (HcResult)3842, "Flow offset is too high.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 21760), 1, (HcResult)3841, "Pressure offset is too low.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 21760), 1, (HcResult)3842, "Pressure offset is too high.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 22016), 1, (HcResult)3841, "Pressure offset is too low.");
            this.mErrorLookup.AddErrorData(ErrorKey(address, 1, 1, 22016), 1, (HcResult)3842, "Pressure offset is too high.");
        }
    }

}
