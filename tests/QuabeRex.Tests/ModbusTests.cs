/*
 * Calls `NModbus4Communication` directly against a `StandIn` on `StandIn.PortName`. Each test sets
 * the address, opens the port, sets any instruction properties and then makes the call. The result
 * is read back from properties such as `InstructionExecutionState` rather than from a return
 * value.
 */
using System.Collections.Generic;
using System.IO.Ports;
using Xunit;

namespace QuabeRex.Tests
{
    public class ModbusTests
    {
        private static NModbus4Communication open(byte address)
        {
            NModbus4Communication modbus = new NModbus4Communication();
            modbus.ModulatorAddress = address;
            // Opens at 9600 baud, 8 data bits, no parity and one stop bit, with both 300 values
            // passed as given; `Open` must return true.
            Assert.True(modbus.Open(StandIn.PortName, 9600, 8, Parity.None, StopBits.One, 300, 300));
            return modbus;
        }

        [Fact]
        public void GetStateReadsTheModulatorsStateAndType()
        {
            using (new StandIn("lumibox --addresses 3"))
            {
                // This `StandIn` answers only address 3, which reports state OK and type SLM.
                NModbus4Communication modbus = open(3);
                Assert.Equal(ModulatorState.OK, modbus.getState());
                Assert.Equal(ModulatorType.SLM, modbus.ModulatorType);
                // Changing the address without reopening the port sends the next request to
                // address 4; nothing answers there, so the state is `TIMEOUT`.
                modbus.ModulatorAddress = 4;
                Assert.Equal(ModulatorState.TIMEOUT, modbus.getState());
                modbus.Close();
            }
        }

        [Fact]
        public void InstallOfAForcedMidnightScheduleWritesItsRegisters()
        {
            using (StandIn standIn = new StandIn("lumibox"))
            {
                NModbus4Communication modbus = open(1);
                // With `false`, the data is built as id 7, then the count and pairs of the left
                // intervals, then the same for the right intervals. The install prefixes lamp 12,
                // giving [12, 7, 1, 480, 100, 1, 480, 50].
                List<Interval> intervals = new List<Interval> { new Interval(480, 100, SideOfInterval.Left), new Interval(480, 50, SideOfInterval.Right) };
                modbus.QuaberexData = new QuabeRexDataForModbus(false, intervals, 7);
                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FORCED_LUMINAIRE;
                modbus.LampId = 12;
                modbus.executeWriteInstruction();
                Assert.Equal(InstructionExecutionState.Successful, modbus.InstructionExecutionState);
                Assert.NotNull(standIn.WaitFor(line => line == "LUMIBOX 1: QUABEREX_INSTALL_FORCED_LUMINAIRE [12, 7, 1, 480, 100, 1, 480, 50]"));
                modbus.Close();
            }
        }

        [Fact]
        public void SlaveExceptionGivesFailedWithItsCode()
        {
            using (new StandIn("lumibox --exception 3"))
            {
                NModbus4Communication modbus = open(1);
                modbus.WriteInstructionType = WriteInstruction.SET_LIMIT_OF_POWER_INPUT;
                // Slave exception 3 makes the instruction fail and is kept as `Illegal_data`.
                modbus.executeWriteInstruction();
                Assert.Equal(InstructionExecutionState.Failed, modbus.InstructionExecutionState);
                Assert.Equal(ModbusSlaveErrorCode.Illegal_data, modbus.SlaveExceptionCode);
            }
        }

        [Fact]
        public void NotReadyModulatorGivesPntNotReady()
        {
            using (new StandIn("lumibox --not-ready"))
            {
                NModbus4Communication modbus = open(1);
                modbus.WriteInstructionType = WriteInstruction.DIMM_BROADCAST;
                // A modulator that reports not ready gives `PNTnotReady`, with
                // `MISSING_POWER_SUPPLY` as its state.
                modbus.executeWriteInstruction();
                Assert.Equal(InstructionExecutionState.PNTnotReady, modbus.InstructionExecutionState);
                Assert.Equal(ModulatorState.MISSING_POWER_SUPPLY, modbus.PntState);
            }
        }

        [Fact]
        public void ATransactionAfterCloseReopensThePort()
        {
            using (new StandIn("lumibox"))
            {
                NModbus4Communication modbus = open(1);
                modbus.Close();
                // Calling after `Close` opens the port again by itself, and the reply gives
                // version "1.3".
                modbus.getSoftwareVersion();
                Assert.Equal(InstructionExecutionState.Successful, modbus.InstructionExecutionState);
                Assert.Equal("1.3", modbus.SoftwareVersion);
                modbus.Close();
            }
        }
    }
}
