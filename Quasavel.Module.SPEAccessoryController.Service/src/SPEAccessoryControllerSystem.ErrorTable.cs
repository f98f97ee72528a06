/*
 * Fills mErrorLookup with readable descriptions for error results, each keyed by a HARP address
 * (module, node, object), a level and a result code. BuildErrorTable makes one AddErrorEntry call
 * per known combination and uses two loops to stamp identical groups onto runs of node IDs.
 * AddErrorEntry fills any zero ID part from the caller's address, builds a HarpAddress, and stores
 * its string form with the level and result. BuildErrorTable only forwards its address argument,
 * so that argument shapes the table only where an entry passes a zero part. mErrorLookup must be
 * set before BuildErrorTable runs, since every call writes to it.
 */
namespace Quasavel.SPEAccessoryController.Service
{
    public partial class SPEAccessoryControllerSystem : Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass
    {
        /// <summary>
        /// Every entry here uses module 0x200 and a nonzero node and object, so none of them fall
        /// back to the parts of address; the argument is forwarded only because AddErrorEntry needs
        /// it for that fallback. The same result code, such as 0xF01, recurs under many objects and
        /// levels, so a description is only meaningful together with the address and level it was
        /// registered with.
        /// </summary>
        private void BuildErrorTable(Quasavel.Components.TransportLayer.Protocols.IHarpAddress address)
        {
            AddErrorEntry(address, 0x200, 0x1, 0xBEF3, 0x1, 0xF01, "Motion would exceed travel limit.");

            // Object 0xBEF4 on node 0x1 carries the same seek and motor-driver messages, with the
            // same levels and result codes, as object 0x1110 on node 0x240 further down. The two
            // groups are registered separately because their addresses differ, so a text change
            // must be made in both places to keep them matching.
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x1, 0xF01, "A seek operation attempted to travel beyond the permitted step position.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x1, 0xF02, "A seek operation was attempted but did not start.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF01, "An over current condition has been detected.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF02, "A temperature of over 160 degrees C has been detected.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF03, "An under voltage condition has been detected.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF04, "Stall detected on bridge A.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF05, "Stall detected on bridge B.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF06, "Attempted to execute an invalid command.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF07, "Attempted to execute a non-performable command.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF08, "Unable to write to a register while the motor is in motion.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF09, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF0A, "Unable to execute a command because the motor driver is busy.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF0B, "Unable to execute a command because the motor driver is state is not stopped.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0xF0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF4, 0x2, 0x8F01, "A temperature of over 130 degrees C has been detected.");

            // Objects 0x6200 and 0x6100 on node 0x1 get identical five-entry heater groups, so
            // each result from 0xF01 to 0xF05 is registered twice, once per object, and both
            // copies need the same edits.
            AddErrorEntry(address, 0x200, 0x1, 0x6200, 0x1, 0xF01, "An error occured while attempting to measure the temperature.");
            AddErrorEntry(address, 0x200, 0x1, 0x6200, 0x1, 0xF02, "An over current condition was detected. When this occurs the heater is shut down.");
            AddErrorEntry(address, 0x200, 0x1, 0x6200, 0x1, 0xF03, "Temperature is excessively greater than 65 degrees C was detected causing a heating cycle to abort.");
            AddErrorEntry(address, 0x200, 0x1, 0x6200, 0x1, 0xF04, "An error occurred while reading a temperature sensor causing a heating cycle to abort.");
            AddErrorEntry(address, 0x200, 0x1, 0x6200, 0x1, 0xF05, "An heating cycle abort because the desired temperature could not be maintained.");

            AddErrorEntry(address, 0x200, 0x1, 0x6100, 0x1, 0xF01, "An error occured while attempting to measure the temperature.");
            AddErrorEntry(address, 0x200, 0x1, 0x6100, 0x1, 0xF02, "An over current condition was detected. When this occurs the heater is shut down.");
            AddErrorEntry(address, 0x200, 0x1, 0x6100, 0x1, 0xF03, "Temperature is excessively greater than 65 degrees C was detected causing a heating cycle to abort.");
            AddErrorEntry(address, 0x200, 0x1, 0x6100, 0x1, 0xF04, "An error occurred while reading a temperature sensor causing a heating cycle to abort.");
            AddErrorEntry(address, 0x200, 0x1, 0x6100, 0x1, 0xF05, "An heating cycle abort because the desired temperature could not be maintained.");

            // Node 0x240 begins here; each of its objects 0x1000, 0x1100, 0x1110, 0x2000 and
            // 0x3000 gets its own set, and results restart at 0xF01 for every object.
            AddErrorEntry(address, 0x200, 0x240, 0x1000, 0x1, 0xF01, "The operation cannot be performed because no fluid source has been selected.");
            AddErrorEntry(address, 0x200, 0x240, 0x1000, 0x1, 0xF02, "The supplied Flow Rate is outside of the allowed Flow Rate range.");
            AddErrorEntry(address, 0x200, 0x240, 0x1000, 0x1, 0xF03, "The supplied Volume is outside of the allowed Volume range.");
            AddErrorEntry(address, 0x200, 0x240, 0x1000, 0x1, 0xF04, "The opreration was aborted.");
            AddErrorEntry(address, 0x200, 0x240, 0x1000, 0x1, 0xF05, "Unavailable sensors cannot be enabled.");
            AddErrorEntry(address, 0x200, 0x240, 0x1000, 0x1, 0xF06, "The indicated source is not available.");

            AddErrorEntry(address, 0x200, 0x240, 0x1100, 0x1, 0xF01, "Motion would exceed travel limit.");
            // Within object 0x1100 the level separates entries that share a result: 0xF01 at level
            // 0x1 is the travel-limit message, while 0xF01 at level 0x3 is the home-flag message.
            AddErrorEntry(address, 0x200, 0x240, 0x1100, 0x3, 0xF01, "The home flag was not active when it was expected to be.");
            AddErrorEntry(address, 0x200, 0x240, 0x1100, 0x3, 0xF02, "The pump stalled during a move.");

            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x1, 0xF01, "A seek operation attempted to travel beyond the permitted step position.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x1, 0xF02, "A seek operation was attempted but did not start.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF01, "An over current condition has been detected.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF02, "A temperature of over 160 degrees C has been detected.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF03, "An under voltage condition has been detected.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF04, "Stall detected on bridge A.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF05, "Stall detected on bridge B.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF06, "Attempted to execute an invalid command.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF07, "Attempted to execute a non-performable command.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF08, "Unable to write to a register while the motor is in motion.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF09, "Unable to write to a register while the motor bridges are not in a high impedance state.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF0A, "Unable to execute a command because the motor driver is busy.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF0B, "Unable to execute a command because the motor driver is state is not stopped.");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0xF0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
            AddErrorEntry(address, 0x200, 0x240, 0x1110, 0x2, 0x8F01, "A temperature of over 130 degrees C has been detected.");

            AddErrorEntry(address, 0x200, 0x240, 0x2000, 0x1, 0xF01, "The internal 3.3V supply is outside of its allowed limits.");
            AddErrorEntry(address, 0x200, 0x240, 0x2000, 0x1, 0xF02, "The internal 5V supply is outside of its allowed limits.");
            AddErrorEntry(address, 0x200, 0x240, 0x2000, 0x1, 0xF03, "The internal 24V supply is outside of its allowed limits.");
            AddErrorEntry(address, 0x200, 0x240, 0x2000, 0x1, 0xF04, "The external 48V supply is outside of its allowed limits.");

            // Traced through AddErrorEntry, this call builds HarpAddress(0x200, 0x240, 0x3000),
            // uses its string form as the key, stores level 1 as a byte and 0xF01 cast to
            // HcResult, with the pump calibration text as the description.
            AddErrorEntry(address, 0x200, 0x240, 0x3000, 0x1, 0xF01, "The pump has not been calibrated.");

            // The inclusive bound gives three nodes, 0x241, 0x242 and 0x243, with two entries
            // each, six in all. A ushort counter tested with <= would never stop if the bound were
            // raised to 0xFFFF, because the increment wraps to 0.
            for (ushort supplyNodeID = 0x241; supplyNodeID <= 0x243; supplyNodeID++)
            {
                AddErrorEntry(address, 0x200, supplyNodeID, 0x2000, 0x1, 0xF01, "3.3 V supply out of range.");
                AddErrorEntry(address, 0x200, supplyNodeID, 0x2000, 0x1, 0xF02, "24.0 V supply out of range.");
            }

            // Nine nodes, 0x220 through 0x228, each receive 23 entries across objects 0x1000,
            // 0x1100, 0x2000, 0x2100 and 0x3000, so this loop registers 207 entries; any message
            // added inside the loop is added to every one of these nodes.
            for (ushort loadCellNodeID = 0x220; loadCellNodeID <= 0x228; loadCellNodeID++)
            {
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1000, 0x1, 0xF01, "The load cell frequency is below the minimum allowed.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1000, 0x1, 0xF02, "The load cell frequency is above the maximum allowed.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1000, 0x1, 0xF03, "The volume limit is bound to 0-100% or 0-MaxVolume mL.");
                // 0x8F01 and 0x8F02 share the object and level 0x1 with the 0xF01–0xF03 entries
                // above, so only the result value tells them apart.
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1000, 0x1, 0x8F01, "The container is not calibrated.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1000, 0x1, 0x8F02, "The container's volume monitoring is not enabled.");

                // Objects 0x1100 and 0x2100 repeat the same calibration messages, as do 0x1000 and
                // 0x2000 for the frequency and volume messages, so each pair has to be edited
                // together to stay consistent.
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1100, 0x1, 0xF01, "The calibration process has already been started.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1100, 0x1, 0xF02, "The calibration process has not been started.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1100, 0x2, 0xF01, "CalibrateEmptyWeight was not called during calibration.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1100, 0x2, 0xF02, "CalibrateFullWeight was not called during calibration.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x1100, 0x2, 0xF03, "The measured weight is invalid, i.e. Full weight is less than or equal to Empty.");

                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2000, 0x1, 0xF01, "The load cell frequency is below the minimum allowed.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2000, 0x1, 0xF02, "The load cell frequency is above the maximum allowed.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2000, 0x1, 0xF03, "The volume limit is bound to 0-100% or 0-MaxVolume mL.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2000, 0x1, 0x8F01, "The container is not calibrated.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2000, 0x1, 0x8F02, "The container's volume monitoring is not enabled.");

                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2100, 0x1, 0xF01, "The calibration process has already been started.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2100, 0x1, 0xF02, "The calibration process has not been started.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2100, 0x2, 0xF01, "CalibrateEmptyWeight was not called during calibration.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2100, 0x2, 0xF02, "CalibrateFullWeight was not called during calibration.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x2100, 0x2, 0xF03, "The measured weight is invalid, i.e. Full weight is less than or equal to Empty.");

                // On the load-cell nodes, object 0x3000 holds supply messages, while on node 0x240
                // the same object ID holds the pump calibration entry; only the node ID keeps the
                // two apart.
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x3000, 0x1, 0xF01, "3.3 V supply out of range.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x3000, 0x1, 0xF02, "5 V supply out of range.");
                AddErrorEntry(address, 0x200, loadCellNodeID, 0x3000, 0x1, 0xF03, "48.0 V supply out of range.");
            }

            AddErrorEntry(address, 0x200, 0x1, 0x9000, 0x1, 0xF01, "An invalid confirmation code was used.");

            // Object 0xBEF0 on node 0x1 has twenty level 0x1 entries with results 0xF01 through
            // 0xF14 in consecutive order, so the next unused result in this run is 0xF15.
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF01, "The dispense arm motor is not present on the motor controller.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF02, "The reagent dispenser module is not present.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF03, "The configuration of sources does not match the existing sources.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF04, "The vacuum is not operational.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF05, "The manifold is not present.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF06, "The manifold is not configured properly for use.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF07, "A valid calibration is required to control pressure through the manifold.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF08, "A source bottle that is configured for use is not present.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF09, "Deionized water is specified but not as the last source.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF0A, "The upper lifter motor is not present on the motor controller.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF0B, "The plate shuttle motor is not present on the motor controller.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF0C, "The gas heater is not present on the motor controller.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF0D, "RTD sensor 1 appears to behave as an opened circuit.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF0E, "RTD sensor 1 appears to behave as a shorted circuit.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF0F, "RTD sensor 2 appears to behave as an opened circuit.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF10, "RTD sensor 2 appears to behave as a shorted circuit.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF11, "Invlalid number of manifold rows and/or columns was detected.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF12, "3.3 V supply out of range.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF13, "5.0 V supply out of range.");
            AddErrorEntry(address, 0x200, 0x1, 0xBEF0, 0x1, 0xF14, "48.0 V supply out of range.");
        }

        /// <summary>
        /// Builds one lookup entry from the given parts. A zero moduleID, nodeID or objectID is
        /// replaced by the matching part of address; for example, nodeID 0 with address.NodeID
        /// 0x241 files the entry under node 0x241, while nonzero parts are used as given. The
        /// description is passed through unchanged.
        /// </summary>
        private void AddErrorEntry(Quasavel.Components.TransportLayer.Protocols.IHarpAddress address, ushort moduleID, ushort nodeID, ushort objectID, int level, int result, string description)
        {
            Quasavel.Components.TransportLayer.Protocols.HarpAddress hamAddress;
            // Each part is checked on its own, so a call can set some parts and inherit the rest;
            // address is read only when a part is zero.
            if (moduleID == 0) moduleID = address.ModuleID;
            if (nodeID == 0) nodeID = address.NodeID;
            if (objectID == 0) objectID = address.ObjectID;
            // The substitutions must come before this construction so the key reflects the
            // filled-in parts rather than the zeros.
            hamAddress = new Quasavel.Components.TransportLayer.Protocols.HarpAddress(moduleID, nodeID, objectID);
            // The lookup is keyed by the address's string form, not the HarpAddress object. level
            // is narrowed to a byte, so a value above 255 would keep only its low 8 bits, and
            // result is cast to HcResult with no check that it names a defined member.
            this.mErrorLookup.AddErrorData(hamAddress.ToString(), (byte)level, (Quasavel.Components.TransportLayer.Protocols.HcResult)result, description);
        }
    }
}
