/*
 * Implements a Modbus RTU master directly on System.IO.Ports.SerialPort for one modulator address.
 * Callers set request properties such as WriteInstructionType, LampId, Group or Level and then
 * call an instruction method; StaticMembers.executeWriteInstruction runs executeWriteInstruction
 * on a worker thread while the UI thread polls InstructionExecutionState. getSoftwareVersion,
 * getSSIProtocolType and executeWriteInstruction go through runInstruction, which turns any
 * exception into a final state, while getState catches its own errors and returns TIMEOUT or NONE.
 * Every exchange passes through transaction, which appends the CRC, writes the request and reads
 * and validates a reply of known length. Open must be called once so that transaction can reopen a
 * closed port with the same settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace QuabeRex
{
    /// <summary>
    /// Modbus RTU master for the LUMIBOX SLM modulator: FC03 reads and FC16 writes over a serial
    /// port. The instruction code is the high byte of the register address. Address 0 is
    /// broadcast and gets no reply. A transaction on a closed port reopens it with the last
    /// settings given to Open.
    /// </summary>
    public class NModbus4Communication
    {
        /// <summary>
        /// Created by Open and set back to null when opening fails.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// The settings from the last Open call, kept so transaction can reopen the port with them;
        /// portName stays null until Open is first called.
        /// </summary>
        private string portName;
        private int baudrate;
        private int dataBits;
        private Parity parity;
        private StopBits stopBits;
        private int readTimeout;
        private int writeTimeout;

        /// <summary>
        /// Volatile because a worker thread writes it while the UI thread polls it in a loop.
        /// </summary>
        private volatile InstructionExecutionState instructionExecutionState = InstructionExecutionState.InProgress;

        public byte ModulatorAddress { get; set; }
        public ModulatorType ModulatorType { get; set; }
        public WriteInstruction WriteInstructionType { get; set; }
        public ushort LampId { get; set; }
        public ushort Group { get; set; }
        public ushort Level { get; set; }
        public ushort NewLampId { get; set; }
        public ushort SequenceID { get; set; }
        public ushort InitialPowerInput { get; set; }
        public ushort PeriodToAchive100perc { get; set; }
        public ushort LimitOfPowerInput { get; set; }
        public QuabeRexDataForModbus QuaberexData { get; set; }
        public string SoftwareVersion { get; set; }
        public byte SoftwareMajorVersion { get; set; }
        public byte SoftwareMinorVersion { get; set; }
        public SSIProtocolType SSIProtocolType { get; set; }
        /// <summary>
        /// Reset to 0 at the start of each runInstruction, so a nonzero value always comes from the
        /// current instruction.
        /// </summary>
        public ModbusSlaveErrorCode SlaveExceptionCode { get; set; }
        public ModulatorState PntState { get; set; }
        public ModulatorState PntStateAfterSending { get; set; }
        /// <summary>
        /// Holds the last caught error; it is not cleared between instructions.
        /// </summary>
        public Exception Exception { get; set; }

        public InstructionExecutionState InstructionExecutionState
        {
            get { return instructionExecutionState; }
            set { instructionExecutionState = value; }
        }

        /// <summary>
        /// The settings are stored before the attempt, so even a failed Open leaves them for a
        /// later reopen. Any current port is closed first; on failure the exception is kept,
        /// serialPort becomes null and false is returned.
        /// </summary>
        public bool Open(string portName, int baudrate, int dataBits, Parity parity, StopBits stopBits, int readTimeout, int writeTimeout)
        {
            this.portName = portName;
            this.baudrate = baudrate;
            this.dataBits = dataBits;
            this.parity = parity;
            this.stopBits = stopBits;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;
            Close();
            try
            {
                serialPort = new SerialPort(portName, baudrate, parity, dataBits, stopBits);
                serialPort.ReadTimeout = readTimeout;
                serialPort.WriteTimeout = writeTimeout;
                serialPort.Open();
                return true;
            }
            catch (Exception e)
            {
                Exception = e;
                serialPort = null;
                return false;
            }
        }

        /// <summary>
        /// Does nothing when no port was created or it is already closed.
        /// </summary>
        public void Close()
        {
            if (serialPort != null && serialPort.IsOpen)
                serialPort.Close();
        }

        /// <summary>
        /// Reads two registers at the GET_STATE address: register 0 is the state and register 1 the
        /// modulator type, which is stored in ModulatorType as a side effect. A read timeout gives
        /// TIMEOUT and every other error, including a slave exception, CRC error or failed reopen,
        /// gives NONE, so this method does not throw.
        /// </summary>
        public ModulatorState getState()
        {
            try
            {
                // The instruction code goes into the high byte of the register address with a low
                // byte of 0; a code of 5 would give address 0x0500.
                ushort[] registers = readHoldingRegisters((ushort)((int)ReadInstruction.GET_STATE << 8), 2);
                ModulatorType = (ModulatorType)registers[1];
                return (ModulatorState)registers[0];
            }
            catch (TimeoutException)
            {
                return ModulatorState.TIMEOUT;
            }
            catch (Exception e)
            {
                Exception = e;
                return ModulatorState.NONE;
            }
        }

        public void getSoftwareVersion()
        {
            runInstruction(delegate
            {
                // The high byte is the major and the low byte the minor version; a register value
                // of 0x0102 gives 1, 2 and "1.2".
                ushort version = readHoldingRegisters((ushort)((int)ReadInstruction.GET_SOFTWARE_VERSION << 8), 1)[0];
                SoftwareMajorVersion = (byte)(version >> 8);
                SoftwareMinorVersion = (byte)version;
                SoftwareVersion = SoftwareMajorVersion + "." + SoftwareMinorVersion;
                // Each instruction delegate sets its own final state; runInstruction only sets one
                // when an exception escapes.
                InstructionExecutionState = InstructionExecutionState.Successful;
            });
        }

        public void getSSIProtocolType()
        {
            runInstruction(delegate
            {
                SSIProtocolType = (SSIProtocolType)readHoldingRegisters((ushort)((int)ReadInstruction.GET_SSI_PROTOCOL_TYPE << 8), 1)[0];
                InstructionExecutionState = InstructionExecutionState.Successful;
            });
        }

        /// <summary>
        /// Checks that the modulator is ready, writes the instruction and its arguments, then waits
        /// while the modulator codes or measures. Always leaves InstructionExecutionState.
        /// </summary>
        public void executeWriteInstruction()
        {
            runInstruction(delegate
            {
                // getState does not throw, so a missing device ends here as PNTnotReady with
                // PntState TIMEOUT or NONE rather than as FailedToSentData.
                PntState = getState();
                if (PntState != ModulatorState.OK && PntState != ModulatorState.OK_AFTER_CODING)
                {
                    InstructionExecutionState = InstructionExecutionState.PNTnotReady;
                    return;
                }
                writeMultipleRegisters((ushort)((int)WriteInstructionType << 8), getArguments());
                // Polls every 50 ms for at most 600 polls, about 30 seconds plus the time each
                // read takes. The loop ends on any state other than CODING or MEASURING, including
                // TIMEOUT.
                int polls = 0;
                do
                {
                    Thread.Sleep(50);
                    PntStateAfterSending = getState();
                    polls++;
                } while ((PntStateAfterSending == ModulatorState.CODING || PntStateAfterSending == ModulatorState.MEASURING) && polls < 600);
                // Only OK or OK_AFTER_CODING counts as success; a modulator still coding after the
                // 600th poll gives Failed.
                InstructionExecutionState = (PntStateAfterSending == ModulatorState.OK || PntStateAfterSending == ModulatorState.OK_AFTER_CODING)
                    ? InstructionExecutionState.Successful : InstructionExecutionState.Failed;
            });
        }

        /// <summary>
        /// First picks target: LampId for the per-luminaire instructions, Group for the per-group
        /// ones, 0 for all others. The second switch lays out the registers; for example DIMM_GROUP
        /// with Group 3 and Level 50 gives {3, 50}, and SET_CLO gives {0, InitialPowerInput,
        /// PeriodToAchive100perc}.
        /// </summary>
        private ushort[] getArguments()
        {
            ushort target = 0;
            switch (WriteInstructionType)
            {
                case WriteInstruction.DIMM_ID:
                case WriteInstruction.QUABEREX_INSTALL_FORCED_LUMINAIRE:
                case WriteInstruction.QUABEREX_INSTALL_FIXED_LUMINAIRE:
                case WriteInstruction.QUABEREX_REMOVE_LUMINAIRE:
                    target = LampId;
                    break;
                case WriteInstruction.DIMM_GROUP:
                case WriteInstruction.QUABEREX_INSTALL_FORCED_GROUP:
                case WriteInstruction.QUABEREX_INSTALL_FIXED_GROUP:
                case WriteInstruction.QUABEREX_REMOVE_GROUP:
                    target = Group;
                    break;
            }
            List<ushort> arguments = new List<ushort>();
            switch (WriteInstructionType)
            {
                case WriteInstruction.DIMM_BROADCAST:
                case WriteInstruction.DIMM_GROUP:
                case WriteInstruction.DIMM_ID:
                    arguments.AddRange(new ushort[] { target, Level });
                    break;
                case WriteInstruction.ASSIGN_GROUP:
                case WriteInstruction.REMOVE_GROUP:
                    arguments.AddRange(new ushort[] { LampId, Group });
                    break;
                case WriteInstruction.REMOVE_ALL_GROUP:
                case WriteInstruction.ID_LUMINAIRE_ASSIGNING:
                    arguments.Add(LampId);
                    break;
                case WriteInstruction.ID_LUMINAIRE_CHANGING:
                    arguments.AddRange(new ushort[] { LampId, NewLampId });
                    break;
                case WriteInstruction.CHECK_SEQUENCE_ID:
                    arguments.AddRange(new ushort[] { 0, SequenceID });
                    break;
                case WriteInstruction.CHECK_PRESENCE_OF_ANY_SEQUENCE:
                    arguments.Add(0);
                    break;
                case WriteInstruction.SET_CLO:
                    arguments.AddRange(new ushort[] { 0, InitialPowerInput, PeriodToAchive100perc });
                    break;
                case WriteInstruction.SET_LIMIT_OF_POWER_INPUT:
                    arguments.AddRange(new ushort[] { 0, LimitOfPowerInput });
                    break;
                case WriteInstruction.QUABEREX_INSTALL_FORCED_ALL:
                case WriteInstruction.QUABEREX_INSTALL_FORCED_GROUP:
                case WriteInstruction.QUABEREX_INSTALL_FORCED_LUMINAIRE:
                case WriteInstruction.QUABEREX_INSTALL_FIXED_ALL:
                case WriteInstruction.QUABEREX_INSTALL_FIXED_GROUP:
                case WriteInstruction.QUABEREX_INSTALL_FIXED_LUMINAIRE:
                    arguments.Add(target);
                    // QuaberexData must be set for these install instructions; its registers
                    // follow the target register.
                    arguments.AddRange(QuaberexData.getDataForModbus());
                    break;
                // Any other instruction writes just target, so REMOVE_LUMINAIRE gives {LampId},
                // REMOVE_GROUP-like per-group removals give {Group} and unlisted ones give {0}.
                default:
                    arguments.Add(target);
                    break;
            }
            return arguments.ToArray();
        }

        /// <summary>
        /// Runs an instruction, which sets its own result; a slave exception gives Failed with its
        /// code, any other error FailedToSentData. Each instruction starts with no code.
        /// </summary>
        private void runInstruction(ThreadStart instruction)
        {
            // Because of this reset, a Failed state with code 0 means the modulator state, not a
            // slave exception, caused the failure.
            SlaveExceptionCode = 0;
            try
            {
                instruction();
            }
            catch (ModbusSlaveException e)
            {
                Exception = e;
                SlaveExceptionCode = e.Code;
                InstructionExecutionState = InstructionExecutionState.Failed;
            }
            catch (Exception e)
            {
                Exception = e;
                InstructionExecutionState = InstructionExecutionState.FailedToSentData;
            }
        }

        private ushort[] readHoldingRegisters(ushort startAddress, ushort count)
        {
            // FC03 request of address, function, start and count, each 16-bit value high byte
            // first. The reply is address, function, byte count, 2 bytes per register and 2 CRC
            // bytes, so 5 + 2 * count; a count of 2 gives 9 bytes, with the registers read
            // big-endian from offset 3.
            byte[] reply = transaction(new byte[] { ModulatorAddress, 0x03, (byte)(startAddress >> 8), (byte)startAddress, (byte)(count >> 8), (byte)count }, 5 + 2 * count);
            ushort[] registers = new ushort[count];
            for (int i = 0; i < count; i++)
                registers[i] = (ushort)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            return registers;
        }

        private void writeMultipleRegisters(ushort startAddress, ushort[] registers)
        {
            // FC16 frame: address, 0x10, start address, register count, byte count, then each
            // value high byte first. The normal reply echoes address, function, start and count
            // plus CRC, which is the fixed 8 bytes passed below.
            List<byte> frame = new List<byte> { ModulatorAddress, 0x10, (byte)(startAddress >> 8), (byte)startAddress,
                (byte)(registers.Length >> 8), (byte)registers.Length, (byte)(2 * registers.Length) };
            foreach (ushort register in registers)
            {
                frame.Add((byte)(register >> 8));
                frame.Add((byte)register);
            }
            transaction(frame.ToArray(), 8);
        }

        /// <summary>
        /// Sends the frame with its CRC and reads a reply of replyLength bytes (CRC included). A
        /// broadcast gets no reply.
        /// </summary>
        private byte[] transaction(byte[] frame, int replyLength)
        {
            // Reopens with the stored settings when the port is closed, for example after
            // StaticMembers.executeWriteInstruction closed it; without a prior Open there is
            // nothing to reopen and an IOException is thrown.
            if (serialPort == null || !serialPort.IsOpen)
            {
                if (portName == null || !Open(portName, baudrate, dataBits, parity, stopBits, readTimeout, writeTimeout))
                    throw new IOException("Serial port is not open.");
            }
            ushort crc = calculateCrc(frame, frame.Length);
            byte[] request = new byte[frame.Length + 2];
            frame.CopyTo(request, 0);
            // Modbus RTU sends the CRC low byte first.
            request[frame.Length] = (byte)crc;
            request[frame.Length + 1] = (byte)(crc >> 8);
            // Drops bytes left over from earlier exchanges so the reply read below starts at the
            // new answer.
            serialPort.DiscardInBuffer();
            serialPort.Write(request, 0, request.Length);
            // Address 0 is a broadcast: the request is sent and null is returned without reading.
            if (frame[0] == 0)
                return null;

            byte[] reply = new byte[replyLength];
            // Address and function are read first because an exception reply has a different
            // length.
            readBytes(reply, 0, 2);
            // A set high bit in the function byte marks an exception reply of 5 bytes: address,
            // function, exception code and CRC.
            if ((reply[1] & 0x80) != 0)
            {
                readBytes(reply, 2, 3);
                checkCrc(reply, 5);
                throw new ModbusSlaveException((ModbusSlaveErrorCode)reply[2]);
            }
            readBytes(reply, 2, replyLength - 2);
            checkCrc(reply, replyLength);
            // Checked after the CRC, so a corrupt frame reports a CRC error rather than this one.
            if (reply[0] != frame[0] || reply[1] != frame[1])
                throw new IOException("Unexpected reply.");
            return reply;
        }

        /// <summary>
        /// SerialPort.Read may return fewer bytes than asked, so this loops until count bytes are
        /// in the buffer; each Read waits up to ReadTimeout and throws TimeoutException on expiry,
        /// which getState maps to TIMEOUT.
        /// </summary>
        private void readBytes(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int read = serialPort.Read(buffer, offset, count);
                offset += read;
                count -= read;
            }
        }

        /// <summary>
        /// length includes the two CRC bytes, which are compared low byte first against the CRC of
        /// the bytes before them.
        /// </summary>
        private static void checkCrc(byte[] reply, int length)
        {
            ushort crc = calculateCrc(reply, length - 2);
            if (reply[length - 2] != (byte)crc || reply[length - 1] != (byte)(crc >> 8))
                throw new IOException("CRC error.");
        }

        /// <summary>
        /// The standard Modbus CRC-16: start at 0xFFFF, and for each bit shift right, XOR-ing
        /// 0xA001 whenever the bit shifted out was 1.
        /// </summary>
        private static ushort calculateCrc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Carries the exception code from the reply so runInstruction can store it in
        /// SlaveExceptionCode.
        /// </summary>
        private class ModbusSlaveException : Exception
        {
            public ModbusSlaveErrorCode Code { get; private set; }

            public ModbusSlaveException(ModbusSlaveErrorCode code) : base("Modbus slave exception " + code)
            {
                Code = code;
            }
        }
    }
}
