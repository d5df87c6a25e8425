using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace QuabeRex
{
    public class Communication
    {
        /// <summary>
        /// Object reference for using serial communication over serial port in hardware application.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();

        public SerialPort SerialPort
        {
            get { return serialPort; }
            set { serialPort = value; }
        }

        private Languages languageClass = new Languages();

        /// <summary>
        /// List of all intervals, which are set up in grids in all forms (frmSimulation.cs, frmControl.cs). 
        /// It is used for sending a schedule of intervals to the ballast with specific ID in frmControl.cs. 
        /// It is used for sending a schedule of intervals to all ballasts in frmControl.cs and frmSimulation.cs (broadcast).
        /// </summary>
        private List<Interval> intervals;

        public List<Interval> Intervals
        {
          get { return intervals; }
          set { intervals = value; }
        }

        /// <summary>
        /// State of communication with ECOBOX/RS
        /// </summary>
        private string communicationStatus;

        /// <summary>
        /// Language of application, which is used for making right translations of text strings.
        /// </summary>
        private string language = "Slovak"; /*Slovak, English*/

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        private string applicationName = "QuabeRex";

        public string ApplicationName
        {
            get { return applicationName; }
            set { applicationName = value; }
        }

        /// <summary>
        /// Type of current device, which is used for software simulation (ECOLAMP, ECOLAMP RX, ECOSTEP, EcoPOWER, ECOSTEP RX, CUSTOM).
        /// ECOLAMP and ECOLAMP RX are lamps for external applications.
        /// ECOSTEP and ECOSTEP RX are lamps for internal applications (offices, public buildings, hospitals...)
        /// EcoPOWER is external power supply for lamps ECOSTEP and ECOLAMP.
        /// CUSTOM is used for specifying the users own lamps or name by some producer.
        /// </summary>
        private string deviceName = "ECOBOX";

        public string DeviceName
        {
            get { return deviceName; }
            set 
            { 
                deviceName = value;
                languageClass.DeviceName = deviceName;
            }
        }

        /// <summary>
        /// Default value of pause before the Start byte is written to serial port.
        /// </summary>
        private int pauseBeforeSendingStartByte = 300;

        public int PauseBeforeSendingStartByte
        {
            get { return pauseBeforeSendingStartByte; }
            set { pauseBeforeSendingStartByte = value; }
        }

        /// <summary>
        /// Flag is used for waiting until the previous Start byte is finished and Response byte was received.
        /// This flag is true after the response byte is received.
        /// This flag is false the Start Byte is sent.
        /// This flag is used for checking if previous settings are already done.
        /// </summary>
        private bool isEcoboxReady = true;

        public bool IsEcoboxReady
        {
            get { return isEcoboxReady; }
            set { isEcoboxReady = value; }
        }

        /// <summary>
        /// Time of sent start byte-timestamp.
        /// </summary>
        private DateTime timeOfSentStartByte;

        public DateTime TimeOfSentStartByte
        {
            get { return timeOfSentStartByte; }
            set { timeOfSentStartByte = value; }
        }

        /// <summary>
        /// Interval of waiting the response byte in miliseconds. 
        /// This interval should be changeable due a different time length of setting up of the serveral settings/configurations.
        /// After timeout is exceeded, then program could consider as the next configuration is done.
        /// </summary>
        private int timeoutForReadyInMilliseconds = 500;

        public int TimeoutForReadyInMilliseconds
        {
            get { return timeoutForReadyInMilliseconds; }
            set { timeoutForReadyInMilliseconds = value; }
        }

        /// <summary>
        /// In hardware application: ID of ballast, which is used always, when is used Start configuration by ID of ballast in frmControl.cs.
        /// Also used for setting up group to ballast/zone.
        /// Also used for simulation of power consupmtion in frmSimulation.cs.
        /// </summary>
        private int lampID = 1;

        public int LampID
        {
            get { return lampID; }
            set { lampID = value; }
        }

        /// <summary>
        /// New ID setting of ballast to value in upDownNewId value in frmIdSetting form.
        /// </summary>
        private int newLampID = 1;

        public int NewLampID
        {
            get { return newLampID; }
            set { newLampID = value; }
        }

        /// <summary>
        /// Group number wich is used by function setUpGroupForBallast(), when the new group/zone is added to ballast with LampID.
        /// </summary>
        private int groupToAssign = 1;

        public int GroupToAssign
        {
            get { return groupToAssign; }
            set { groupToAssign = value; }
        }

        /// <summary>
        /// Group ID wich is used for simulation of power consupmtion in frmSimulation.cs.
        /// </summary>
        private int groupID = 1;

        public int GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        /// <summary>
        /// Flag for setting up of fixed schedule configuration. It is used in frmControl.cs and frmIdSetting.cs.
        /// </summary>
        private bool isFixedControlModeActive = true;

        public bool IsFixedControlModeActive
        {
            get { return isFixedControlModeActive; }
            set { isFixedControlModeActive = value; }
        }

        /// <summary>
        /// Flag for setting up of forced midnight mode. It is used in frmControl.cs and frmIdSetting.cs.
        /// </summary>
        private bool isForcedMidnightModeActive = false;

        public bool IsForcedMidnightModeActive
        {
            get { return isForcedMidnightModeActive; }
            set { isForcedMidnightModeActive = value; }
        }

        /// <summary>
        /// Flag for sending of schedule of intervals in frmControl.cs. It is used in function Data_received.
        /// </summary>
        private bool isSendingIntervalsActive = false;

        public bool IsSendingIntervalsActive
        {
            get { return isSendingIntervalsActive; }
            set { isSendingIntervalsActive = value; }
        }

        /// <summary>
        /// Flag for removing of the intervals from ballasts in frmControl.cs. It is used in function Data_received.
        /// </summary>
        private bool isRemovingIntervalsActive = false;

        public bool IsRemovingIntervalsActive
        {
            get { return isRemovingIntervalsActive; }
            set { isRemovingIntervalsActive = value; }
        }

        /// <summary>
        /// Flag for removing of all assigned groups from ballasts in frmControl.cs. It is used in function Data_received.
        /// </summary>
        private bool isRemovingAllGroupsActive = false;

        public bool IsRemovingAllGroupsActive
        {
            get { return isRemovingAllGroupsActive; }
            set { isRemovingAllGroupsActive = value; }
        }

        /// <summary>
        /// Flag for setting up of groups to ballasts in frmControl.cs. It is used in function Data_received.
        /// </summary>
        private bool isGroupSettingForBallastActive = false;

        public bool IsGroupSettingForBallastActive
        {
            get { return isGroupSettingForBallastActive; }
            set { isGroupSettingForBallastActive = value; }
        }


        /// <summary>
        /// In hardware application: time when the start byte was sent to ECOBOX.
        /// </summary>
        private DateTime lastSentDataTime;

        public DateTime LastSentDataTime
        {
            get { return lastSentDataTime; }
            set { lastSentDataTime = value; }
        }

        /// <summary>
        /// Count of resending of the data in case of received "NAK1" byte from ECOBOX/RS
        /// </summary>
        private int countOfResend = 0;

        /// <summary>
        /// In hardware application: flag used as waiting (ECOBOX/RS can not take next command until he say "ACK" or "NAK".
        /// This flag is used for real simulation of power consumption, where only recent command can be send.
        /// </summary>
        private bool waiting = false;

        public bool Waiting
        {
            get { return waiting; }
            set { waiting = value; }
        }

        /// <summary>
        /// Flag which is used for indicating that the heatsink is overheated and it couldnt be switched on and off.
        /// That means the ECOBOX couldnt accept the new commands.
        /// </summary>
        private bool isPanterOverheated = false;

        public bool IsPanterOverheated
        {
            get { return isPanterOverheated; }
            set { isPanterOverheated = value; }
        }

        /// <summary>
        /// Flag indicates if the device is connected to serial port. 
        /// It is used in frmTool.cs and its directly set up in data_received event when the response is received.
        /// </summary>
        private bool isDeviceConnected = true;

        public bool IsDeviceConnected
        {
            get { return isDeviceConnected; }
            set { isDeviceConnected = value; }
        }


        /// <summary>
        /// Flag used for activating of Real simulation of power consumption and energy aving in frmSimulation.cs.
        /// </summary>
        private bool isRealSimulationActive = false;

        public bool IsRealSimulationActive
        {
            get { return isRealSimulationActive; }
            set { isRealSimulationActive = value; }
        }

        /// <summary>
        /// Flag is used in tool.cs form for activatin of broadcast activity.
        /// </summary>
        private bool isBroadcastActive = false;

        public bool IsBroadcastActive
        {
            get { return isBroadcastActive; }
            set { isBroadcastActive = value; }
        }

        /// <summary>
        /// Flag is used in tool.cs form for activatin of group ID activity.
        /// </summary>
        private bool isGroupIdtActive = false;

        public bool IsGroupIdtActive
        {
            get { return isGroupIdtActive; }
            set { isGroupIdtActive = value; }
        }
        
        /// <summary>
        /// This flag indicates whether ECOBOX should receive command for reading consumption or another command for setting up intensity.
        /// </summary>
        private bool isGettingComsumptionFromEcobox = false;

        /// <summary>
        /// In real simulation, it is used for indicating that the consumption was received from ECOBOX.
        /// </summary>
        private bool isComsumptionFromEcoboxReceived = false;

        /// <summary>
        /// Comsumption in watts, received from ECOBOX in real simulation
        /// </summary>
        private int comsumptionFromEcobox = 0;

        /// <summary>
        /// Start of a consumption reply whose remaining bytes have not arrived yet.
        /// </summary>
        private byte[] partialConsumptionReply = new byte[0];

        private int realSimulationIntenzity;

        public int RealSimulationIntenzity
        {
            get { return realSimulationIntenzity; }
            set { realSimulationIntenzity = value; }
        }


        /// <summary>
        /// Flag used for indicating that serial port was successfully opened.
        /// </summary>
        private bool isSuccesslyOpened = false;

        public bool IsSuccesslyOpened
        {
            get { return isSuccesslyOpened; }
            set { isSuccesslyOpened = value; }
        }

        /// <summary>
        /// Flag used for indicating that the measuring of consumption was started.
        /// </summary>
        private bool isStartedMeasuringConsumption = false;

        /// <summary>
        /// Flag is used in tool.cs form for activatin of connection testing activity.
        /// </summary>
        private bool isTestingDeviceConnection = false;

        public bool IsTestingDeviceConnection
        {
            get { return isTestingDeviceConnection; }
            set { isTestingDeviceConnection = value; }
        }
        /// <summary>
        /// Flag is used for testing the Id of software installed in demodulators.
        /// </summary>
        private bool isSoftwareOfDemodulatorsTestingActive = false;

        public bool IsSoftwareOfDemodulatorsTestingActive
        {
            get { return isSoftwareOfDemodulatorsTestingActive; }
            set { isSoftwareOfDemodulatorsTestingActive = value; }
        }

        private bool isSoftwareOfDemodulatorsTestingSuccessful = false;

        public bool IsSoftwareOfDemodulatorsTestingSuccessful
        {
            get { return isSoftwareOfDemodulatorsTestingSuccessful; }
            set { isSoftwareOfDemodulatorsTestingSuccessful = value; }
        }

        /// <summary>
        /// code of Id of installed software in demodulators.
        /// Every firmware starting with v.2.1.4 has its id number, where the demodulators could work
        /// old code 0 = ECOBOX
        /// code 14 = ECOBOX v.2.1.4 (turn on only on day)
        /// code 15 = ECOBOX v.2.1.4 (turn off only on day + hold on delay)
        /// code 16 = ECOBOX v.2.1.5
        /// code 17 = ECOBOX v.2.2.1
        /// code 18 = ECOBOX v.2.2.2
        /// </summary>
        private byte softwareCode = 0;

        public byte SoftwareCode
        {
            get { return softwareCode; }
            set { softwareCode = value; }
        }

        /// <summary>
        /// Flag is used for testing the Id of schedule assigned to ballast.
        /// </summary>
        private bool isIdOfScheduleTestingActive = false;

        public bool IsIdOfScheduleTestingActive
        {
            get { return isIdOfScheduleTestingActive; }
            set { isIdOfScheduleTestingActive = value; }
        }

        /// <summary>
        /// Flag is used for testing the presence of schedule assigned to ballast.
        /// </summary>
        private bool isPresenceOfAnyScheduleTestingActive = false;

        public bool IsPresenceOfAnyScheduleTestingActive
        {
            get { return isPresenceOfAnyScheduleTestingActive; }
            set { isPresenceOfAnyScheduleTestingActive = value; }
        }

        /// <summary>
        /// code of Id of installed schedule of intervals in ballasts.
        /// Every firmware starting with v.2.1.4 has its id number, where the demodulators could work
        /// double code 0 = end of list of definition ids
        /// double code 14 = FIXED CONFIGURATION 10 groups with 10 intervals, turning on only on day, cant use for devices with more than 1K mem
        /// double code 15 = FIXED CONFIGURATION with 6 intervals and after midnight turn off and minimum turn on intensity, cant use for devices with more than 1K mem
        /// double code 16 = FIXED CONFIGURATION with 7 intervals, custom on/off before midnight, special zone 
        /// double code 17 = FIXED CONFIGURATION with 8 intervals, custom on/off before midnight, special zone, smooth interval begin and finish, period min/max
        /// double code 20 = FIXED CONFIGURATION with 10 intervals and other program settings introduced in v.2.2.5, cant use for devices with more than 1K mem
        /// double code 21= FORCED MIDNIGHT: FIXED CONFIGURATION with 6 intervals and after midnight turn on and minimum turn on intensity, cant use for devices with more than 1K mem
        /// double code 22 = FORCED MIDNIGHT: FIXED CONFIGURATION with 6 intervals and after midnight turn off and minimum turn on intensity, cant use for devices with more than 1K mem
        /// double code 25 = FORCED MIDNIGHT: FIXED CONFIGURATION with 6 intervals and after midnight turn off and minimum turn on intensity, intervals are moved from midnight plus-minus a half of an hour for experimental purposes
        /// double code 30 = FIXED CONFIGURATION 10 groups with 10 intervals and other program settings introduced in v.2.3.0
        /// double code 31 = FORCED MIDNIGHT: FIXED/CUSTOM CONFIGURATION with 9 intervals and other program settings introduced in v.2.3.0
        /// </summary>
        private byte idOfScheduleCode = 0;

        public byte IdOfScheduleCode
        {
            get { return idOfScheduleCode; }
            set { idOfScheduleCode = value; }
        }

        /// <summary>
        /// Flag indicates if the testing consumption feature is used.
        /// It is set up when button "start" is clicked in frmTool.
        /// </summary>
        private bool startTestingConsumption = false;

        public bool StartTestingConsumption
        {
            get { return startTestingConsumption; }
            set { startTestingConsumption = value; }
        }

        /// <summary>
        /// Flag indicates if automatic sending of intervals is active.
        /// </summary>
        private bool isAutomaticSendingIntervals = false;        

        public bool IsAutomaticSendingIntervals
        {
            get { return isAutomaticSendingIntervals; }
            set { isAutomaticSendingIntervals = value; }
        }

        /// <summary>
        /// flag indicates if maximum is sent using broadcast
        /// </summary>
        private bool isSendingMaxForBroadcast = false;

        public bool IsSendingMaxForBroadcast
        {
            get { return isSendingMaxForBroadcast; }
            set { isSendingMaxForBroadcast = value; }
        }

        /// <summary>
        /// flag indicates if Id of schedule was sent. Used for acctive sending and waiting to response is got back.
        /// </summary>
        private bool isSentIdOfSchedule = false;

        public bool IsSentIdOfSchedule
        {
            get { return isSentIdOfSchedule; }
            set { isSentIdOfSchedule = value; }
        }

        /// <summary>
        /// flag indicates if adaptivity after midnight was sent. Used for acctive sending and waiting to response is got back.
        /// </summary>
        private bool isSentAdaptivityAfterMidnight = false;

        public bool IsSentAdaptivityAfterMidnight
        {
            get { return isSentAdaptivityAfterMidnight; }
            set { isSentAdaptivityAfterMidnight = value; }
        }

        /// <summary>
        /// flag indicates if adaptivity before midnight was sent. Used for acctive sending and waiting to response is got back.
        /// </summary>
        private bool isSentAdaptivityBeforeMidnight = false;

        public bool IsSentAdaptivityBeforeMidnight
        {
            get { return isSentAdaptivityBeforeMidnight; }
            set { isSentAdaptivityBeforeMidnight = value; }
        }

        /// <summary>
        /// Value of adaptivity before midnight, which is sent in forced midnight mode.
        /// </summary>
        private byte adaptivityBeforeMidnight = 0;

        public byte AdaptivityBeforeMidnight
        {
            get { return adaptivityBeforeMidnight; }
            set { adaptivityBeforeMidnight = value; }
        }

        /// <summary>
        /// Value of adaptivity after midnight, which is sent in forced midnight mode.
        /// </summary>
        private byte adaptivityAfterMidnight = 0;

        public byte AdaptivityAfterMidnight
        {
            get { return adaptivityAfterMidnight; }
            set { adaptivityAfterMidnight = value; }
        }

        /// <summary>
        /// Flag indicates that the CLO settings should be sent to ballast.
        /// CLO - Constant luminous output.
        /// </summary>
        private bool isSendingCLOActive = false;

        public bool IsSendingCLOActive
        {
            get { return isSendingCLOActive; }
            set { isSendingCLOActive = value; }
        }

        /// <summary>
        /// flag indicates if period, which is used for reaching the final power input by CLO feature, was sent.
        /// </summary>
        private bool isSentPeriodToAchive100PercPowIn = false;

        public bool IsSentPeriodToAchive100PercPowIn
        {
            get { return isSentPeriodToAchive100PercPowIn; }
            set { isSentPeriodToAchive100PercPowIn = value; }
        }

        /// <summary>
        /// flag indicates if percent, which is used for initial power input by CLO feature, was sent.
        /// </summary>
        private bool isSentPercToAchive100PercPowerIn = false;

        public bool IsSentPercToAchive100PercPowerIn
        {
            get { return isSentPercToAchive100PercPowerIn; }
            set { isSentPercToAchive100PercPowerIn = value; }
        }

        /// <summary>
        /// Period to reach the final power input due to CLO.
        /// </summary>
        private byte periodToAchive100PercPowIn = 0;

        public byte PeriodToAchive100PercPowIn
        {
            get { return periodToAchive100PercPowIn; }
            set { periodToAchive100PercPowIn = value; }
        }

        /// <summary>
        /// Initial power input used due to CLO.
        /// </summary>
        private byte percToAchive100PercPowerIn = 0;

        public byte PercToAchive100PercPowerIn
        {
            get { return percToAchive100PercPowerIn; }
            set { percToAchive100PercPowerIn = value; }
        }

        /// <summary>
        /// Flag indicates if the Limit Of Max Pow In should be sent to ballast.
        /// </summary>
        private bool isSendingLimitOfMaxPowIn = false;

        public bool IsSendingLimitOfMaxPowIn
        {
            get { return isSendingLimitOfMaxPowIn; }
            set { isSendingLimitOfMaxPowIn = value; }
        }

        /// <summary>
        /// Value - limit of max pow in, which is sent to ballast.
        /// </summary>
        private byte limitOfMaxPowIn = 100;

        public byte LimitOfMaxPowIn
        {
            get { return limitOfMaxPowIn; }
            set { limitOfMaxPowIn = value; }
        }

        /// <summary>
        /// Flag is used for activating of setting Id of ballast.
        /// </summary>
        private bool isIdSettingActive = false;

        public bool IsIdSettingActive
        {
            get { return isIdSettingActive; }
            set { isIdSettingActive = value; }
        }

        /// <summary>
        /// Flag is used for activating of changing Id of ballast with old ID. There are sent two 1-statement commands with old address.
        /// </summary>
        private bool isIdChangingActive = false;

        public bool IsIdChangingActive
        {
            get { return isIdChangingActive; }
            set { isIdChangingActive = value; }
        }

        /// <summary>
        /// Old ballast ID start address for changing to new Id.
        /// It is assigned by makeOldIdStartAndEndBallastIdParts function.
        /// </summary>
        private byte oldBallastIdStartAddress = 0;

        /// <summary>
        /// Old ballast ID end address for changing to new Id.
        /// It is assigned by makeOldIdStartAndEndBallastIdParts function.
        /// </summary>
        private byte oldBallastIdEndAddress = 0;

        /// <summary>
        /// It is used for indicating that the start address of old ID was sent.
        /// </summary>
        private bool isSentStartAddress = false;

        public bool IsSentStartAddress
        {
            get { return isSentStartAddress; }
            set { isSentStartAddress = value; }
        }

        /// <summary>
        /// It is used for indicating that the end address of old ID was sent.
        /// </summary>
        private bool isSentEndAddress = false;

        public bool IsSentEndAddress
        {
            get { return isSentEndAddress; }
            set { isSentEndAddress = value; }
        }

        /// <summary>
        /// It is used for indicating that the start address for new ID was sent.
        /// </summary>
        private bool isSentStartAddressForNewId = false;

        public bool IsSentStartAddressForNewId
        {
            get { return isSentStartAddressForNewId; }
            set { isSentStartAddressForNewId = value; }
        }

        /// <summary>
        /// It is used for indicating that the end address for new ID was sent.
        /// </summary>
        private bool isSentEndAddressForNewId = false;

        public bool IsSentEndAddressForNewId
        {
            get { return isSentEndAddressForNewId; }
            set { isSentEndAddressForNewId = value; }
        }

        /// <summary>
        /// Array of intensity thresholds in percent for PVR codes (28 items).
        /// </summary>
        private byte[] intensityForCodesPVR = new byte[28]; 

        /// <summary>
        /// Intensity number for PVR direct intensity codes
        /// </summary>
        private int[] intensityForCodes = new int[256];

        /// <summary>
        /// Code is used for fill up the device PVR direct intensity codes
        /// </summary>
        private int[] codesForIntenzity = new int[101];

        /// <summary>
        /// Code used for setting up intensity of ballasts using DALI protocol
        /// </summary>
        private int[] daliCodes = new int[101];

        /// <summary>
        /// Flag for using PVR intensity codes
        /// </summary>
        private bool isUsingPVRcodes = false;

        public bool IsUsingPVRcodes
        {
            get { return isUsingPVRcodes; }
            set { isUsingPVRcodes = value; }
        }

        /// <summary>
        /// Flag for using DALI intensity codes
        /// </summary>
        private bool isUsingDaliCodes = false;

        public bool IsUsingDaliCodes
        {
            get { return isUsingDaliCodes; }
            set { isUsingDaliCodes = value; }
        }

        /// <summary>
        /// Using old method for identification of schedule.
        /// </summary>
        private bool isUsingOldHarmIdentification = false;

        public bool IsUsingOldHarmIdentification
        {
            get { return isUsingOldHarmIdentification; }
            set { isUsingOldHarmIdentification = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Communication()
        {
            // Both constructors build the PVR and intensity lookup tables.
            serialPort.DataReceived += new SerialDataReceivedEventHandler(Data_received);
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;

            makePVRcodes();
            makeCodesForIntensity();
        }

        /// <summary>
        /// Fills up array with PVR intensity thresholds.
        /// </summary>
        private void makePVRcodes()
        {
            intensityForCodesPVR[0] = 0;
            intensityForCodesPVR[1] = 99;
            intensityForCodesPVR[2] = 96;
            intensityForCodesPVR[3] = 92;
            intensityForCodesPVR[4] = 89;
            intensityForCodesPVR[5] = 86;
            intensityForCodesPVR[6] = 82;
            intensityForCodesPVR[7] = 79;
            intensityForCodesPVR[8] = 76;
            intensityForCodesPVR[9] = 72;
            intensityForCodesPVR[10] = 69;
            intensityForCodesPVR[11] = 66;
            intensityForCodesPVR[12] = 62;
            intensityForCodesPVR[13] = 59;
            intensityForCodesPVR[14] = 56;
            intensityForCodesPVR[15] = 52;
            intensityForCodesPVR[16] = 49;
            intensityForCodesPVR[17] = 46;
            intensityForCodesPVR[18] = 42;
            intensityForCodesPVR[19] = 39;
            intensityForCodesPVR[20] = 36;
            intensityForCodesPVR[21] = 32;
            intensityForCodesPVR[22] = 29;
            intensityForCodesPVR[23] = 26;
            intensityForCodesPVR[24] = 22;
            intensityForCodesPVR[25] = 19;
            intensityForCodesPVR[26] = 16;
            intensityForCodesPVR[27] = 12;
        }

        /// <summary>
        /// Fills up array with DALI intensity codes
        /// </summary>
        private void makeDaliCodes()
        {
            daliCodes[0] = 0;
            daliCodes[1] = 86;
            daliCodes[2] = 0;
            daliCodes[3] = 0; 
            daliCodes[4] = 0;
            daliCodes[5] = 0;
            daliCodes[6] = 0;
            daliCodes[7] = 0;
        }

        /// <summary>
        /// Fills up array with PVR direct intensity codes
        /// </summary>
        private void makeCodesForIntensity()
        {
            // Index 0 is left at 0, so a 0% intensity maps to code 0.
            int codeIndex = 1; //Start fill up array from 1
            int unneeded;

            //First 55 steps
            for (int code = 1; code <= 165; code += 3)
            {
                // The first loop fills indices 1 to 55 with 2, 5, 8, up to 164, that is, every
                // third code.
                codesForIntenzity[codeIndex] = code + 1;
                codeIndex++;
            }

            //Second 45 steps
            for (int code = 167; code <= 255; code += 2)
            {
                // The second loop fills indices 56 to 100 with the odd codes 167, 169, up to 255.
                // Together that makes exactly 100 entries, matching the 101-element array.
                codesForIntenzity[codeIndex] = code;
                codeIndex++;
            }

            unneeded = 0;
            for (int code = 1; code <= 165; code++) //for index of intensityForCodes == intensity code range to 165
            {
                // intensityForCodes is the reverse mapping of codesForIntenzity. Codes 1 to 3 map
                // to 1, codes 4 to 6 to 2, and so on up to codes 163 to 165, which map to 55. Each
                // direct code 3k-1 maps back to k.
                if ((code - 1) % 3 == 0)
                    unneeded++;
                intensityForCodes[code] = unneeded;
            }

            // From code 166 the mapping rises by 1 every two codes: 166 and 167 map to 56, and 168
            // and 169 to 57, up to 255, which maps to 100. Index 0 stays 0.
            unneeded = 56;
            for (int code = 166; code <= 255; code++) //for index of intensityForCodes == intensity code range 166-255
            {
                intensityForCodes[code] = unneeded;
                if ((code - 1) % 2 == 0)
                    unneeded++;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isFixedControlModeActive"></param>
        /// <param name="isForcedMidnightModeActive"></param>
        /// <param name="intervals"></param>
        public Communication(bool isFixedControlModeActive, bool isForcedMidnightModeActive, List<Interval> intervals)
        {
            // This overload also builds the PVR and intensity lookup tables.
            serialPort.DataReceived += new SerialDataReceivedEventHandler(Data_received);

            this.isFixedControlModeActive = isFixedControlModeActive;
            this.isForcedMidnightModeActive = isForcedMidnightModeActive;
            this.intervals = intervals;

            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;

            makePVRcodes();
            makeCodesForIntensity();
        }

        /// <summary>
        /// Opens serial port for communication with hardware.
        /// </summary>
        /// <param name="portName">Name of serial port</param>
        /// <param name="baudRate">BaudRate of serial port communication</param>
        /// <param name="databits">Amount of databits received and that one should be also sent</param>
        /// <param name="parity">Type of parity encoding</param>
        /// <param name="stopBits">Amount of stop bits received</param>
        /// <returns>
        /// Returns if the serial port was successfully opened or not: true for sucessful opening, else (when wasn't possible opening) returns false
        /// </returns>
        public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits)
        {
            if (!serialPort.IsOpen)
            {
                if (portName != null)
                {
                    if (portName.Equals(""))
                    {
                        communicationStatus = "Empty port name";
                        return false;
                    }
                }
                else
                {
                    communicationStatus = "null port name";
                    return false;
                }

                serialPort.PortName = portName;
                serialPort.BaudRate = baudRate;
                serialPort.DataBits = databits;
                serialPort.Parity = parity;
                serialPort.StopBits = stopBits;
                // The 1252 code page maps each byte value to a single character and back.
                // Data_received depends on this to get raw bytes from ReadExisting.
                serialPort.Encoding = Encoding.GetEncoding(1252);
                // Writes that block for more than 100 ms throw TimeoutException. The start byte
                // senders swallow it, while the other send functions let it reach their caller,
                // and in Data_received it ends up in the catch.
                serialPort.WriteTimeout = 100;

                try
                {
                    serialPort.Open();
                    // The device counts as disconnected until a connection test gets an ACK.
                    isDeviceConnected = false;
                }
                catch (Exception e)
                {
                    communicationStatus = "Error opening " + portName + ": " + e.Message;
                    return false;
                }

                communicationStatus = portName + " opened successfully";

                isSuccesslyOpened = true;

                // Mono never raises DataReceived, so there a thread hands the waiting bytes to
                // Data_received while this opening of the port lasts.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    int generation = ++openingGeneration;
                    new Thread(() => pollReceivedData(generation)) { IsBackground = true }.Start();
                }

                return true;
            }
            else
            {
                communicationStatus = portName + " already opened";
                return false;
            }
        }

        private int openingGeneration = 0;

        private void pollReceivedData(int generation)
        {
            try
            {
                while (generation == openingGeneration && serialPort.IsOpen)
                {
                    if (serialPort.BytesToRead > 0) Data_received(serialPort, null);
                    else Thread.Sleep(5);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes serial port for hardware.
        /// </summary>
        /// <returns>
        /// Returns if the serial port was successfully closed or not: true for sucessful closing, else returns false
        /// </returns>
        public bool Close()
        {
            isSuccesslyOpened = false;
            isDeviceConnected = false;

            if (serialPort.IsOpen)
            {
                try
                {
                    serialPort.Close();
                }
                catch (Exception e)
                {
                    communicationStatus = "Error closing " + serialPort.PortName + ": " + e.Message;
                    return false;
                }

                communicationStatus = serialPort.PortName + " closed successfully";

               return true;
            }
            else
            {
                communicationStatus = serialPort.PortName + " is not open";
                return false;
            }
        }

        /// <summary>
        /// the function sends simple command, which is composed of address and command code. 
        /// </summary>
        /// <param name="address"></param>
        /// <param name="code"></param>
        public void sendOneStatement(byte address, byte code)
        {
            // A one-statement frame is 3 bytes: 0x11, an address, and a value. Several special
            // functions use this frame with a fixed address byte: 0xF3, 0xF4, 0xED, 0xEE, 0xEC,
            // 0xEB, 0xEA, 0xF5/0xFE and 0xEF.
            byte[] data = { 0x11, address, code };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// This function sends intervals to the ballast with Id defined in third and fifth byte.
        /// Interval contains intensity and length of time (in minutes).
        /// </summary>
        /// <param name="intervals">A list of intervals, which contains intensity and length of time (in minutes) for every interval</param>
        /// <param name="lampId">Id of ballast which is used for sending schedule of interbals</param>
        /// <param name="activateCode"> activateCode = 150 for fixed configuration; activateCode = 255 for sending configuration with forced midnight mode</param>
        private void setUpIntervalsForIdOfBallast(List<Interval> intervals, int lampId, int activateCode)
        {
            // The id is split into a low byte and a high byte. For example, 513 gives the bytes 1
            // and 2. Ids from 65536 up lose their top part.
            byte lampIdAddressIbl = (byte)(lampId % 256);
            byte lampIdAddressIbh = (byte)(lampId / 256);

            // The lengths are corrected before the checksum is computed, so the checksum sent
            // matches the lengths sent.
            setCorrectValuesForLength(intervals);

            // getCheckSumForIntervalsLength sums the intervals field, not the parameter. Both
            // refer to the same list when called from Data_received, but they must stay the same
            // list for the checksum to match.
            int checkSumForIntervalsLength = getCheckSumForIntervalsLength();
            byte checkSumForIntervalsLengthIeb = (byte)(checkSumForIntervalsLength % 256);
            byte checkSumForIntervalsLengthEac = (byte)(checkSumForIntervalsLength / 256);

            // Frame layout: 0x0A header, 0xFA and the low address byte, 0xFB and the high address
            // byte, 0xF0 and the activate code, then the checksum of the interval lengths (low
            // byte first), followed by one length byte and one intensity byte per interval. For
            // example, lamp 300 gives the address bytes 44 and 1.
            byte[] data = { 0x0A, 0xFA, lampIdAddressIbl, 0xFB, lampIdAddressIbh, 0xF0, (byte)activateCode, checkSumForIntervalsLengthIeb, checkSumForIntervalsLengthEac }; 
            serialPort.Write(data, 0, 9);

            for (int i = 0; i <= intervals.Count - 1; i++)
            {
                // Lengths and intensities are cast to byte, so any value above 255 wraps around
                // (for example, 300 becomes 44), while the checksum uses the full sum.
                byte[] intLength = { (byte)intervals[i].Length };
                serialPort.Write(intLength, 0, 1);

                byte[] intIntenzity = { (byte)intervals[i].Intenzity };
                serialPort.Write(intIntenzity, 0, 1);
            }
        }

        /// <summary>
        /// Corrects lengths of intervals, so that lengths from 234 to 239 minutes and the low byte of checksum from 234 to 255 are not used.
        /// </summary>
        /// <param name="intervals"></param>
        private void setCorrectValuesForLength(List<Interval> intervals)
        {
            for (int i = 0; i < intervals.Count; i++)
            {
                // Lengths 234 to 236 are rounded down to 233 and 237 to 239 up to 240, so no
                // length byte falls in 234 to 239. For example, 235 becomes 233 and 238 becomes
                // 240.
                if (intervals[i].Length >= 234 && intervals[i].Length <= 236)
                    intervals[i].Length = 233;
                else if (intervals[i].Length >= 237 && intervals[i].Length <= 239)
                    intervals[i].Length = 240;
            }

            int checkSumForIntervalsLength = getCheckSumForIntervalsLength();
            byte checkSumForIntervalsLengthAsByte = (byte)(checkSumForIntervalsLength % 256);
            // When the low checksum byte would fall in 234 to 255, the last non-zero interval (the
            // one before a trailing zero-length interval) is set to 199 to move the sum. This
            // assumes at least one interval, or two when the last one has zero length, and the
            // resulting sum is not checked again.
            if (checkSumForIntervalsLengthAsByte >= 234 && checkSumForIntervalsLengthAsByte <= 255)
            {
                if (intervals[intervals.Count - 1].Length == 0)
                {
                    intervals[intervals.Count - 2].Length = 199;
                }
                else
                {
                    intervals[intervals.Count - 1].Length = 199;
                }
            }
        }

        /// <summary>
        /// This function sends intervals to all ballasts (the broadcast).
        /// Interval contains intensity and length of time (in minutes).
        /// </summary>
        /// <param name="intervals">A list of intervals, which contains intensity and length of time (in minutes) for every interval</param>
        /// <param name="activateCode">activateCode = 150 for fixed configuration; activateCode = 255 for sending configuration with forced midnight mode</param>
        private void setUpIntervalsBroadcast(List<Interval> intervals, int activateCode)
        {
            // Like the per-id variant, the lengths are corrected before the checksum is computed.
            setCorrectValuesForLength(intervals);

            int checkSumForIntervalsLength = getCheckSumForIntervalsLength();
            byte checkSumForIntervalsLengthIeb = (byte)(checkSumForIntervalsLength % 256);
            byte checkSumForIntervalsLengthEac = (byte)(checkSumForIntervalsLength / 256);

            byte[] data = { 0x0B, 0xF1, (byte)activateCode, checkSumForIntervalsLengthIeb, checkSumForIntervalsLengthEac };
            serialPort.Write(data, 0, 5);

            for (int i = 0; i <= intervals.Count - 1; i++)
            {
                byte[] intLength = { (byte)intervals[i].Length };
                serialPort.Write(intLength, 0, 1);

                byte[] intIntenzity = { (byte)intervals[i].Intenzity };
                serialPort.Write(intIntenzity, 0, 1);
            }
        }

        /// <summary>
        /// This function removes the schedule program from the ballast with certain ID. 
        /// </summary>
        private void removeIntervalsFromBallastUsingID(int lampId)
        {
            byte lampIdAddressIbl = (byte)(lampId % 256);
            byte lampIdAddressIbh = (byte)(lampId / 256);

            // Activate code 0 in the id frame removes the schedule instead of setting one. No
            // checksum or interval bytes follow.
            byte[] data = { 0x0A, 0xFA, lampIdAddressIbl, 0xFB, lampIdAddressIbh, 0xF0, 0x00};
            serialPort.Write(data, 0, 7);
        }

        /// <summary>
        /// This function removes the intervals from all ballasts (the broadcast). 
        /// </summary>
        private void removeIntervalsFromBallastBroadcast()
        {
            byte[] data = { 0x0B, 0xF1, 0x00 };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// This function sends maximum intensity using broadcast.
        /// </summary>
        private void sendMaxUsingBroadcast()
        {
            byte[] data = { 0x0C, 0xFF, 0xFF};
            serialPort.Write(data, 0, 3);
            // The ACK and NAK handlers for real simulation clear the waiting flag, which is what
            // allows the next command to be sent.
            waiting = true;
        }

        /// <summary>
        /// Counting the checksum from length values of intervals
        /// </summary>
        /// <returns>Checksum</returns>
        private int getCheckSumForIntervalsLength()
        {
            int checkSumForIntervalsLength = 0;
            for (int i = 0; i <= intervals.Count - 1; i++)
            {
                checkSumForIntervalsLength += intervals[i].Length;
            }
            return checkSumForIntervalsLength;            
        }

        //--------------------------------
        //Simulation of power consumption
        //--------------------------------

        /// <summary>
        /// This function sends actual intensity to all ballasts (the broadcast)
        /// </summary>
        private void sendActualIntensity()
        {
            // The value is cast to byte before the table lookups below. Values above 255 wrap, and
            // values 101 to 255 index past the meaningful entries of intensityForCodes.
            byte actualIntensityCode = (byte)realSimulationIntenzity;

            if (isUsingPVRcodes)
            {
                actualIntensityCode = getPvrCodeForBallastCode(actualIntensityCode);
            }
            else if (isUsingDaliCodes)
            {
                // The PVR index is looked up first (intensityForCodes, range 0 to 100), and that
                // result is then converted to a DALI value.
                actualIntensityCode = setDaliCode((byte)intensityForCodes[actualIntensityCode]);
            }

            byte[] data = {0x0C, 0xFF, actualIntensityCode};
            serialPort.Write(data, 0, 3);
            waiting = true;
        }

        /// <summary>
        /// Function for setting up DALI code from integer
        /// </summary>
        /// <param name="y"></param>
        /// <returns></returns>
        private byte setDaliCode(byte y)
        {
            // This maps a value y on a log scale: (log10(y) + 1) * 253 / 3 + 1. For example, y =
            // 100 gives 3 * 253 / 3 + 1 = 254, and y = 1 gives 85.33 + 1, which truncates to 86.
            // For y = 0, Log10 gives negative infinity and the byte cast of that result is not a
            // defined value.
            byte daliCode = (byte)((Math.Log10(y) + 1) * 253.0 / 3.0 + 1);
            return daliCode;
        }

        /// <summary>
        /// This function sends real simulation intensity for certain group ID.
        /// </summary>
        /// <param name="groupId">Group address</param>
        private void sendActualIntensityForGroupId(int groupId)
        {
            if (isUsingPVRcodes)
            {
                // Group numbers are clamped to 63 because only 6 bits fit between the two fixed 1
                // bits of a PVR code.
                if (groupId > 63)
                    groupId = 63; //maximum group ID is 63...
                byte codeForIntensity = getPvrCodeForBallastCode((byte)realSimulationIntenzity);
                byte[] data = { 0x11, (byte)groupId, (byte)codeForIntensity };
                serialPort.Write(data, 0, 3);
            }
            else if (isUsingDaliCodes)
            {
                byte codeForIntensity = setDaliCode((byte)intensityForCodes[(byte)realSimulationIntenzity]);

                byte[] data = { 0x04, 0xF2, 0x00, (byte)groupId, (byte)codeForIntensity };
                serialPort.Write(data, 0, 5);
            }
            else
            {
                byte[] data = { 0x04, 0xF2, 0x00, (byte)groupId, (byte)realSimulationIntenzity };
                serialPort.Write(data, 0, 5);
            }
            waiting = true;            
        }

        /// <summary>
        /// This function sends real simulation intensity for certain Id of ballast.
        /// </summary>
        /// <param name="lampId">Id of ballast</param>
        private void sendActualIntensityForLampId(int lampId)
        {
            byte codeForIntensity = (byte)realSimulationIntenzity;
            byte lampIdAddressIbl = (byte)(lampId % 256);
            byte lampIdAddressIbh = (byte)(lampId / 256);

            if (isUsingPVRcodes)
            {
                codeForIntensity = getPvrCodeForBallastCode((byte)realSimulationIntenzity);
                // With PVR codes the id is split in base 64 instead of 256, so each part fits 6
                // bits. For example, id 130 gives the parts 2 and 2.
                lampIdAddressIbl = getPvrCode((byte)(lampId % 64));
                lampIdAddressIbh = getPvrCode((byte)(lampId / 64));
            }
            else if (isUsingDaliCodes)
            {
                codeForIntensity = setDaliCode((byte)intensityForCodes[codeForIntensity]);
            }

            byte[] data = { 0x05, 0xFA, lampIdAddressIbl, 0xFB, lampIdAddressIbh, 0xF7,  codeForIntensity};
            serialPort.Write(data, 0, 7);
            waiting = true;
        }

        //---------------------------
        // Group of ballast setting
        //---------------------------
        /// <summary>
        /// This function sends group to the ballast with certain ballastId.
        /// </summary>
        /// <param name="ballastId">Id of ballast</param>
        /// <param name="group">group number</param>
        public void setUpGroupForBallast(int ballastId, int group)
        {
            // This variable carries the group number, not an intensity.
            byte codeForIntensity = (byte)group;
            byte ballastIdAddressIbl = (byte)(ballastId % 256);
            byte ballastIdAddressIbh = (byte)(ballastId / 256);

            if (isUsingPVRcodes)
            {
                codeForIntensity = getPvrCode((byte)group);
                ballastIdAddressIbl = getPvrCode((byte)(ballastId % 64));
                ballastIdAddressIbh = getPvrCode((byte)(ballastId / 64));
            }

            byte[] data = { 0x01, 0xFA, ballastIdAddressIbl, 0xFB, ballastIdAddressIbh, 0xF9, codeForIntensity};
            serialPort.Write(data, 0, 7);
        }

        /// <summary>
        /// This function sends remove all groups to the ballast with certian ballastId.
        /// </summary>
        /// <param name="ballastId">Id of ballast</param>
        public void removeAllGroupsOfBallast(int ballastId)
        {
            byte ballastIdAddressIbl = (byte)(ballastId % 256);
            byte ballastIdAddressIbh = (byte)(ballastId / 256);

            if (isUsingPVRcodes)
            {
                ballastIdAddressIbl = getPvrCode((byte)(ballastId % 64));
                ballastIdAddressIbh = getPvrCode((byte)(ballastId / 64));

                // getPvrCode(0) produces the byte 0b10000001 (129).
                byte[] data = { 0x02, 0xFA, ballastIdAddressIbl, 0xFB, ballastIdAddressIbh, 0xF8, getPvrCode(0) };
                serialPort.Write(data, 0, 7);
            }
            else
            {
                byte[] data = { 0x02, 0xFA, ballastIdAddressIbl, 0xFB, ballastIdAddressIbh, 0xF8, 0x1 };
                serialPort.Write(data, 0, 7);
            }
        }

        //---------------------------
        // Specific function codes
        //---------------------------

        /// <summary>
        /// Code for ECOBOX consumption command requests the latest sampling of consumption.
        /// </summary>
        private void sendActivateCodeForGettingComsumption()
        {
            // This single byte has no address or checksum. The box answers it with the 0x22
            // consumption frame.
            byte[] data = { 0x0D };
            serialPort.Write(data, 0, 1);
        }

        /// <summary>
        /// This function tests if the software of demodulators has correct Id
        /// </summary>
        private void testIdOfSoftware(byte softwareCode)
        {
            byte[] data = { 0x11, 0xF3, softwareCode };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Code is used for sending Id of schedule configuration.
        /// double code 0 = end of list of definition ids
        /// double code 14 = FIXED CONFIGURATION 10 groups with 10 intervals, turning on only on day, cant use for devices with more than 1K mem
        /// double code 15 = FIXED CONFIGURATION with 6 intervals and after midnight turn off and minimum turn on intensity, cant use for devices with more than 1K mem
        /// double code 16 = FIXED CONFIGURATION with 7 intervals, custom on/off before midnight, special zone 
        /// double code 17 = FIXED CONFIGURATION with 8 intervals, custom on/off before midnight, special zone, smooth interval begin and finish, period min/max
        /// double code 20 = FIXED CONFIGURATION with 10 intervals and other program settings introduced in v.2.2.5, cant use for devices with more than 1K mem
        /// double code 21= FORCED MIDNIGHT: FIXED CONFIGURATION with 6 intervals and after midnight turn on and minimum turn on intensity, cant use for devices with more than 1K mem
        /// double code 22 = FORCED MIDNIGHT: FIXED CONFIGURATION with 6 intervals and after midnight turn off and minimum turn on intensity, cant use for devices with more than 1K mem
        /// double code 25 = FORCED MIDNIGHT: FIXED CONFIGURATION with 6 intervals and after midnight turn off and minimum turn on intensity, intervals are moved from midnight plus-minus a half of an hour for experimental purposes
        /// double code 30 = FIXED CONFIGURATION 10 groups with 10 intervals and other program settings introduced in v.2.3.0
        /// double code 31 = FORCED MIDNIGHT: FIXED/CUSTOM CONFIGURATION with 9 intervals and other program settings introduced in v.2.3.0
        /// </summary>
        private void sendIdOfScheduleCode(byte idOfScheduleCode)
        {
            byte[] data = { 0x11, 0xF4, idOfScheduleCode };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Sends adaptivity before midnight.
        /// </summary>
        /// <param name="adaptivityBeforeMidnight"></param>
        private void sendAdaptivityBeforeMidnight(byte adaptivityBeforeMidnight)
        {
            byte[] data = { 0x11, 0xED, adaptivityBeforeMidnight };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Sends adaptivity after midnight.
        /// </summary>
        /// <param name="adaptivityAfterMidnight"></param>
        private void sendAdaptivityAfterMidnight(byte adaptivityAfterMidnight)
        {
            byte[] data = { 0x11, 0xEE, adaptivityAfterMidnight };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Sends the period to achieve the final power input for CLO.
        /// </summary>
        /// <param name="periodToAchive100PercPowIn"></param>
        private void sendPeriodToAchive100PercPowInForCLO(byte periodToAchive100PercPowIn)
        {
            byte[] data = { 0x11, 0xEC, periodToAchive100PercPowIn };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Sends the initial power input for CLO.
        /// </summary>
        /// <param name="initialPowerInput"></param>
        private void sendInitialPowerInputForCLO(byte initialPowerInput)
        {
            byte[] data = { 0x11, 0xEB, initialPowerInput };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Sends the limit of maximal power input.
        /// </summary>
        /// <param name="limitOfMaxPowIn"></param>
        private void sendLimitOfMaximalPowerInput(byte limitOfMaxPowIn)
        {
            byte[] data = { 0x11, 0xEA, limitOfMaxPowIn };
            serialPort.Write(data, 0, 3);
        }

        /// <summary>
        /// Code is used for testing of Id of schedule configuration in ballasts (codes are listed by sendIdOfScheduleCode).
        /// </summary>
        private void testIdOfSchedule(byte idOfScheduleCode)
        {
            // The old identification uses address 0xF5, the new one 0xFE. Both carry the same code
            // byte.
            if (isUsingOldHarmIdentification)
                serialPort.Write(new byte[] { 0x11, 0xF5, idOfScheduleCode }, 0, 3);
            else
                serialPort.Write(new byte[] { 0x11, 0xFE, idOfScheduleCode }, 0, 3);
        }

        /// <summary>
        /// Code is used for testing of presence of schedule configuration. 
        /// </summary>
        private void testPresenceOfAnySchedule()
        {
            byte[] data = { 0x11, 0xEF, 0x01 };
            serialPort.Write(data, 0, 3);
        }

        //---------------------------
        // ID acsisiton functions
        //---------------------------
        /// <summary>
        /// This function sends the Id to the ballast.
        /// </summary>
        /// <param name="lampId">Id of ballast</param>
        public void setUpIdForBallast(int lampId)
        {
            byte lampIdAddressIbl = (byte)(lampId % 256);
            byte lampIdAddressIbh = (byte)(lampId / 256);

            // 0x10 + 80 is 96 (0x60). changeIdForBallast uses 0x10 + 66, which is 82 (0x52), in
            // the same byte position. In this frame the address pairs come after the code, not
            // before it as in the other id frames.
            byte[] data = { 0x09, 0xF5, 0x10 + 80, 0xFA, lampIdAddressIbl, 0xFB, lampIdAddressIbh };
            serialPort.Write(data, 0, 7);
        }

        /// <summary>
        /// This function sends the new Id to the ballast, which was addressed by its old Id.
        /// </summary>
        /// <param name="newLampId">new Id of ballast</param>
        public void changeIdForBallast(int newLampId)
        {
            byte lampIdAddressIbl = (byte)(newLampId % 256);
            byte lampIdAddressIbh = (byte)(newLampId / 256);

            byte[] data = { 0x09, 0xF5, 0x10 + 66, 0xFA, lampIdAddressIbl, 0xFB, lampIdAddressIbh };
            serialPort.Write(data, 0, 7);
        }

        //---------------------------
        // Sending start byte
        //---------------------------

        /// <summary>
        /// Sends simple start byte without using of erasing timestamps (used in connection testing)
        /// </summary>
        public void sendStartByte()
        {
            try
            {
                // Write errors are swallowed, so a failed start byte is noticed only through a
                // missing response.
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends simple start byte after a short pause
        /// </summary>
        public void sendStartByteForMax()
        {
            try
            {
                // DoEvents lets the form process queued messages before the 200 ms pause, which
                // blocks the calling thread.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(200);
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends simple start byte - used in connection testing.
        /// </summary>
        public void sendTestStartByte()
        {
            try
            {
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends simple start byte - used in consumption getting.
        /// </summary>
        public void sendStartByteForConsumption()
        {
            try
            {
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Function differs from sendStartByte function in checking, if the Ecobox is ready to receive commands.
        /// </summary>
        public void sendStartByteForIdAssigning()
        {
            // The wait, then the pause, then marking the box not ready must happen in this order:
            // marking it not ready before the pause would let a NAK arriving during DoEvents reset
            // the flag before the start byte is even sent.
            if (!isEcoboxReady) //flag isEcoboxReady is set to true in the event function Data_received when response was received
            {
                waitUntilEcoboxIsReady();
            }

            wait(pauseBeforeSendingStartByte);

            // The 8000 ms value is stored in timeoutForReadyInMilliseconds, but
            // waitUntilEcoboxIsReady below does not read it and waits at most 1000 ms.
            setEcoboxStateToNotReady(8000);

            try
            {
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Function differs from sendStartByte function in checking, if the Ecobox is ready to receive commands.
        /// </summary>
        public void sendStartByteWorkingWithReference()
        {
            if (!isEcoboxReady) //flag isEcoboxReady is set to true in the event function Data_received when response was received
            {
                waitUntilEcoboxIsReady();
            }

            wait(pauseBeforeSendingStartByte);

            setEcoboxStateToNotReady(3000);

            try
            {
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sending of start byte for setting up intensity or sending one statement to devices
        /// </summary>
        /// <param name="pauseBeforeSending"></param>
        public void sendStartByteForOneStatement(int pauseBeforeSending)
        {
            if (!isEcoboxReady) //flag isEcoboxReady is set to true in the event function Data_received when response was received
            {
                waitUntilEcoboxIsReady();
            }

            wait(pauseBeforeSending);

            setEcoboxStateToNotReady(3000);

            try
            {
                byte[] data = { 0x1A };
                serialPort.Write(data, 0, 1);
            }
            catch
            {
            }
        }

        //---------------------------
        // Sending supporting functions which are using the same code.
        //---------------------------

        /// <summary>
        /// Sets up flag of ready state to false 
        /// </summary>
        /// <param name="timeout"></param>
        private void setEcoboxStateToNotReady(int timeout)
        {
            isEcoboxReady = false;
            timeOfSentStartByte = System.DateTime.Now;
            // Only the timeout value is stored here. The waiting loop in this class uses its own
            // fixed 1000 ms limit.
            timeoutForReadyInMilliseconds = timeout;
        }

        /// <summary>
        /// Support function which waits for given time while processing application events.
        /// </summary>
        /// <param name="miliseconds">Pause is counted in miliseconds</param>
        private void wait(int miliseconds)
        {
            DateTime waitingTime = System.DateTime.Now.AddMilliseconds(miliseconds);
            // The loop sleeps 10 ms per pass and then pumps Windows messages, so the UI stays
            // responsive and event handlers, including form handlers, can run while it waits.
            while (waitingTime > System.DateTime.Now)
            {
                Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Support function which waits (at most 1 second) until the response to the last command is received.
        /// </summary>
        private void waitUntilEcoboxIsReady()
        {
            DateTime timeOfCheckingEcobox = System.DateTime.Now;
            // This is a busy loop with no sleep: it spins a CPU core for up to 1000 ms and relies
            // on Data_received, running on the serial port thread, to set isEcoboxReady. After the
            // timeout it continues as if the box were ready.
            while (isEcoboxReady == false && timeOfCheckingEcobox.AddMilliseconds(1000) > DateTime.Now)
            {
                //Empty loop, the program has to wait for value true
            }
            // The 50 ms wait after the loop also pumps messages, so the response handler's work
            // can finish before the next start byte.
            wait(50);
        }

        //---------------------------
        // PVR intesity codes
        //---------------------------
        /// <summary>
        /// Gets the PVR code index for intensity in percent.
        /// </summary>
        /// <param name="percentageCode">Intensity in percent.</param>
        /// <returns>PVR code index.</returns>
        private byte getPvrCodeForPercentage(int percentageCode)
        {
            // Zero percent maps to code 1, the lowest code returned. Any other value returns
            // codeIndex + 1 for the first threshold it reaches, so the results range from 2 to 28.
            if (percentageCode == 0)
            {
                return 1;
            }
            else
            {
                for (int codeIndex = 1; codeIndex < 28; codeIndex++)
                {
                    // The thresholds fall from 99 down to 12, so the first one reached picks the
                    // brightest matching code. For example, 90 passes 89 at index 4 and returns 5.
                    // Any value below 12 falls through and returns 28.
                    if (percentageCode >= intensityForCodesPVR[codeIndex])
                        return (byte)(codeIndex + 1);
                }
                return 28;
            }
        }

        /// <summary>
        /// Gets PVR code for ballast code (intensity code in percents).
        /// </summary>
        /// <param name="codeOriginal">Original ballast code (intensity code in percents).</param>
        /// <returns>PVR code for ballast.</returns>
        private byte getPvrCodeForBallastCode(byte codeOriginal)
        {
            string codePVR = "1"; //At first position there must be 1

            // The value 28 needs 5 bits, so the 6-bit field always fits and the framed string
            // stays 8 bits long.
            codePVR += Convert.ToString(getPvrCodeForPercentage(intensityForCodes[codeOriginal]), 2).PadLeft(6, '0'); //6 bits with leading zeros

            codePVR += "1"; //At last position there must be 1
            

            // The result always has the form 1xxxxxx1. For example, PVR index 5 gives the bits
            // 10001011, which is 139.
            return Convert.ToByte(codePVR, 2);
        }

        /// <summary>
        /// Gets PVR code.
        /// </summary>
        /// <param name="code">Original code.</param>
        /// <returns>PVR code for ballast.</returns>
        private byte getPvrCode(byte code)
        {
            string codePVR = "1"; //At first position there must be 1

            // Codes above 63 produce more than 6 bits, which makes the string longer than 8 bits
            // and causes Convert.ToByte to throw OverflowException. Callers limit the value to 63,
            // either with % 64 or with the group clamp, but / 64 parts of ids from 4096 up exceed
            // it.
            codePVR += Convert.ToString(code, 2).PadLeft(6, '0'); //6 bits with leading zeros

            codePVR += "1"; //At last position there must be 1
            

            return Convert.ToByte(codePVR, 2);
        }

        /// <summary>
        /// Makes two parts of old ballast ID for sending with addresses 250 and 251
        /// </summary>
        /// <param name="oldBallastID"></param>
        public void makeOldIdStartAndEndBallastIdParts(int oldBallastID)
        {
            // The low byte goes with address 250 and the high byte with address 251. For example,
            // id 1000 gives 232 and 3.
            oldBallastIdStartAddress = (byte)(oldBallastID % 256);
            oldBallastIdEndAddress = (byte)(oldBallastID / 256);
        }

        //---------------------------
        // Main receive function
        //---------------------------

        /// <summary>
        /// This is main function, which handle serial port receiving of the data - response bytes from ECOBOX.
        /// </summary>
        void Data_received(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadExisting returns a string decoded with the port's code page 1252 encoding
                // set in Open, so encoding it back with 1252 restores each received byte one to
                // one. Only the first byte selects the branch below; any further bytes in the same
                // read are ignored, except for the consumption reply.
                byte[] b = System.Text.Encoding.GetEncoding(1252).GetBytes(serialPort.ReadExisting());
                if (partialConsumptionReply.Length != 0)
                {
                    b = partialConsumptionReply.Concat(b).ToArray();
                    partialConsumptionReply = new byte[0];
                }
                // The overheating flag is cleared on every receipt, so after a 0x20 byte it stays
                // true only until the next response arrives, whatever that response is.
                isPanterOverheated = false;

                if (b.Length != 0)
                {
                    // The ACK branch (0x1E) sends the next command of the active operation, while
                    // the NAK branch (0x1C) marks that step as done and either sends a new start
                    // byte or ends the operation. The order of the else-if chains defines
                    // priority: when several operation flags are set at once, only the first one
                    // in the chain is served.
                    switch (b[0])
                    {
                        case 0x1E://ACK respond
                            {
                                if (isTestingDeviceConnection)
                                {
                                    isDeviceConnected = true;
                                    isTestingDeviceConnection = false;
                                }
                                else if (isGettingComsumptionFromEcobox)
                                {
                                    // An ACK to the start byte is answered with the 0x0D request;
                                    // the reply to that request is handled by case 0x22.
                                    isComsumptionFromEcoboxReceived = false;
                                    sendActivateCodeForGettingComsumption();
                                }
                                else if (isRealSimulationActive)//Default value is false
                                {
                                    if (isBroadcastActive)
                                    {
                                        sendActualIntensity();
                                    }
                                    else if (isGroupIdtActive)
                                    {
                                        sendActualIntensityForGroupId(groupID);
                                    }
                                    else
                                    {
                                        sendActualIntensityForLampId(lampID);
                                    }
                                }
                                else if (isSendingMaxForBroadcast) //Default value is false
                                {
                                    sendMaxUsingBroadcast();
                                }
                                else if (isSendingIntervalsActive) //Default value is false
                                {
                                    if (isFixedControlModeActive)
                                    {
                                        if (isBroadcastActive)
                                        {
                                            // Fixed mode is a two-step sequence. The schedule id
                                            // goes first, and the intervals go only after the NAK
                                            // branch has set isSentIdOfSchedule.
                                            if (!isSentIdOfSchedule)
                                                sendIdOfScheduleCode(idOfScheduleCode);
                                            else
                                                setUpIntervalsBroadcast(intervals, 150);
                                        }
                                        else
                                        {
                                            if (!isSentIdOfSchedule)
                                                sendIdOfScheduleCode(idOfScheduleCode);
                                            else
                                                setUpIntervalsForIdOfBallast(intervals, lampID, 150);
                                        }
                                    }
                                    else if (isForcedMidnightModeActive)
                                    {
                                        if (isBroadcastActive)
                                        {
                                            // In forced midnight mode the order is adaptivity
                                            // before midnight, adaptivity after midnight, schedule
                                            // id, then intervals. Each step is marked sent in the
                                            // NAK branch, so each ACK sends only one step.
                                            if (!isSentAdaptivityBeforeMidnight)
                                                sendAdaptivityBeforeMidnight(adaptivityBeforeMidnight);
                                            else if (!isSentAdaptivityAfterMidnight)
                                                sendAdaptivityAfterMidnight(adaptivityAfterMidnight);
                                            else if (!isSentIdOfSchedule)
                                                sendIdOfScheduleCode(idOfScheduleCode);
                                            else
                                                setUpIntervalsBroadcast(intervals, 255);
                                        }
                                        else
                                        {
                                            if (!isSentAdaptivityBeforeMidnight)
                                                sendAdaptivityBeforeMidnight(adaptivityBeforeMidnight);
                                            else if (!isSentAdaptivityAfterMidnight)
                                                sendAdaptivityAfterMidnight(adaptivityAfterMidnight);
                                            else if (!isSentIdOfSchedule)
                                                sendIdOfScheduleCode(idOfScheduleCode);
                                            else
                                                setUpIntervalsForIdOfBallast(intervals, lampID, 255);
                                        }
                                    }
                                }
                                else if (isRemovingIntervalsActive)//Default value is false
                                {
                                    if (isBroadcastActive)
                                    {
                                        removeIntervalsFromBallastBroadcast();
                                    }
                                    else
                                    {
                                        removeIntervalsFromBallastUsingID(lampID);
                                    }
                                }
                                else if (isRemovingAllGroupsActive)
                                {
                                    removeAllGroupsOfBallast(lampID);
                                }
                                else if (isGroupSettingForBallastActive)
                                {
                                    setUpGroupForBallast(lampID, groupToAssign);
                                }
                                else if (isSoftwareOfDemodulatorsTestingActive)
                                {
                                    testIdOfSoftware(softwareCode);
                                }
                                else if (isIdOfScheduleTestingActive)
                                {
                                    testIdOfSchedule(idOfScheduleCode);
                                }
                                else if (isPresenceOfAnyScheduleTestingActive)
                                {
                                    testPresenceOfAnySchedule();
                                }
                                else if (isSendingCLOActive)
                                {
                                    if (!isSentPeriodToAchive100PercPowIn)
                                    {
                                        sendPeriodToAchive100PercPowInForCLO(periodToAchive100PercPowIn);
                                    }
                                    else if (!isSentPercToAchive100PercPowerIn)
                                    {
                                        sendInitialPowerInputForCLO(percToAchive100PercPowerIn);
                                    }
                                }
                                else if (isSendingLimitOfMaxPowIn)
                                {
                                    sendLimitOfMaximalPowerInput(limitOfMaxPowIn);
                                }
                                else if (isIdSettingActive)
                                {
                                    setUpIdForBallast(lampID);
                                }
                                else if (isIdChangingActive)
                                {
                                    // An id change addresses the old ballast by sending its low
                                    // byte under address 250 and its high byte under address 251,
                                    // each as a one-statement command, and only then sends the new
                                    // id. The bytes come from makeOldIdStartAndEndBallastIdParts,
                                    // which must be called before this sequence starts.
                                    if (!isSentStartAddress)
                                    {
                                        sendOneStatement(250, oldBallastIdStartAddress);
                                    }
                                    else if (!isSentEndAddress)
                                    {
                                        sendOneStatement(251, oldBallastIdEndAddress);
                                    }
                                    else
                                    {
                                        changeIdForBallast(newLampID);
                                    }
                                }
                                break;
                            }
                        case 0x1C://NAK respond
                            {
                                if (isRealSimulationActive) //Default value is false
                                {
                                    waiting = false;
                                    // Resetting the resend counter here lets the next simulation
                                    // start with the full number of NAK1 retries.
                                    countOfResend = 0; //Because of resetting the simulation settings
                                    isRealSimulationActive = false;
                                }
                                else if (isSendingMaxForBroadcast) //Default value is false
                                {
                                    isSendingMaxForBroadcast = false;
                                }
                                else if (isSendingIntervalsActive) //Default value is false
                                {
                                    if (isFixedControlModeActive)
                                    {
                                        if (!isSentIdOfSchedule)
                                        {
                                            isSentIdOfSchedule = true;
                                            // Setting the flag before sending the start byte
                                            // matters: the ACK that answers this start byte reads
                                            // the flag and moves on to sending the intervals.
                                            // Setting it afterwards could let that ACK resend the
                                            // schedule id.
                                            sendStartByte();
                                        }
                                        else
                                        {
                                            // The NAK after the intervals ends the sequence. The
                                            // flag is reset so that the next schedule transfer
                                            // starts again with the schedule id.
                                            isSentIdOfSchedule = false;
                                            isSendingIntervalsActive = false;
                                        }
                                    }
                                    else if (isForcedMidnightModeActive)
                                    {
                                        if (!isSentAdaptivityBeforeMidnight)
                                        {
                                            isSentAdaptivityBeforeMidnight = true;
                                            sendStartByte();
                                        }
                                        else if (!isSentAdaptivityAfterMidnight)
                                        {
                                            isSentAdaptivityAfterMidnight = true;
                                            sendStartByte();
                                        }
                                        else if (!isSentIdOfSchedule)
                                        {
                                            isSentIdOfSchedule = true;
                                            sendStartByte();
                                        }
                                        else
                                        {
                                            // All step flags are cleared together, so that a later
                                            // forced-midnight transfer again starts with
                                            // adaptivity before midnight.
                                            isSentIdOfSchedule = false;
                                            isSentAdaptivityAfterMidnight = false;
                                            isSentAdaptivityBeforeMidnight = false;
                                            isSendingIntervalsActive = false;
                                        }
                                    }
                                }
                                else if (isRemovingIntervalsActive)
                                {
                                    isRemovingIntervalsActive = false;
                                }
                                else if (isRemovingAllGroupsActive)
                                {
                                    isRemovingAllGroupsActive = false;
                                }
                                else if (isGroupSettingForBallastActive)
                                {
                                    isGroupSettingForBallastActive = false;
                                }
                                else if (isSoftwareOfDemodulatorsTestingActive)
                                {
                                    isSoftwareOfDemodulatorsTestingActive = false;
                                    // For the demodulator software test, a NAK is treated as
                                    // success.
                                    isSoftwareOfDemodulatorsTestingSuccessful = true;
                                }
                                else if (isIdOfScheduleTestingActive)
                                {
                                    isIdOfScheduleTestingActive = false;
                                }
                                else if (isPresenceOfAnyScheduleTestingActive)
                                {
                                    isPresenceOfAnyScheduleTestingActive = false;
                                }
                                else if (isSendingCLOActive)
                                {
                                    if (!isSentPeriodToAchive100PercPowIn)
                                    {
                                        isSentPeriodToAchive100PercPowIn = true;
                                        sendStartByte();
                                    }
                                    else if (!isSentPercToAchive100PercPowerIn)
                                    {
                                        isSentPercToAchive100PercPowerIn = true;
                                        // The CLO sequence ends after the second value.
                                        // isSentPeriodToAchive100PercPowIn and
                                        // isSentPercToAchive100PercPowerIn stay true here, so they
                                        // must be reset by the caller before the next CLO
                                        // transfer, or the ACK branch will send nothing.
                                        isSendingCLOActive = false;
                                    }
                                }
                                else if (isSendingLimitOfMaxPowIn)
                                {
                                    isSendingLimitOfMaxPowIn = false;
                                }
                                else if (isIdSettingActive)
                                {
                                    isIdSettingActive = false;
                                }
                                else if (isIdChangingActive)
                                {
                                    if (!isSentStartAddress)
                                    {
                                        isSentStartAddress = true;
                                        // For the id change, the start byte is sent through the
                                        // ready-checking variant with a 100 ms pause, unlike the
                                        // other sequences, which use sendStartByte.
                                        sendStartByteForOneStatement(100);
                                    }
                                    else if (!isSentEndAddress)
                                    {
                                        isSentEndAddress = true;
                                        sendStartByteForOneStatement(100);
                                    }
                                    else
                                    {
                                        isIdChangingActive = false;
                                    }
                                }
                            }
                            // This assignment runs for every NAK, after the inner block, so any
                            // waitUntilEcoboxIsReady loop is released.
                            isEcoboxReady = true;
                            break;
                        case 0x1B:
                            {
                                if (!isGettingComsumptionFromEcobox)
                                {
                                    MessageBox.Show(languageClass.getMessageForInCorrectSentData(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            break;
                        case 0x1D:
                            isEcoboxReady = true; //Ecobox is ready after response
                            break;
                        case 0x1f://NAK1 respond
                            if (isRealSimulationActive && !isGettingComsumptionFromEcobox)//Default value is false
                            {
                                // Three NAK1 replies lead to resends (the counter goes 1, 2, 3).
                                // On the fourth, with the counter above 3, the error is shown and
                                // the counter is reset.
                                if (countOfResend > 3)
                                {
                                    MessageBox.Show(languageClass.getMessageForFailedSettingOfIntensityDuringSimulation(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    waiting = false;//It is used for real simulation
                                    countOfResend = 0;//It is used for real simulation
                                }
                                else
                                {
                                    countOfResend++;
                                    sendStartByte();
                                    // This sleep runs on the serial port's event thread, so it
                                    // delays the processing of further received data by 50 ms.
                                    Thread.Sleep(50);
                                }
                            }
                            isEcoboxReady = true; //Ecobox is ready after response
                            break;

                        case 0x20: //overheating of panter
                            isPanterOverheated = true;
                            if (isRealSimulationActive)
                            {
                                waiting = true;
                                MessageBox.Show(languageClass.getMessageForOverheatingPanter(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;

                        case 0x21: //again under temperature of panter
                            if (isRealSimulationActive)
                            {
                                MessageBox.Show(languageClass.getMessageForAgainNormalTemperaturePanter(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                waiting = false; //sends the next data in real simulation without NAK message
                            }
                            isPanterOverheated = false;
                            break;

                        case 0x22:
                            // The consumption reply is expected in the same read as the 0x22 byte:
                            // b[1] is the high byte and b[2] the low byte. For example, bytes 0x01
                            // and 0x2C give 1*256 + 44 = 300 W. A shorter read is kept and
                            // completed by the next read.
                            if (b.Length < 3)
                            {
                                partialConsumptionReply = b;
                                break;
                            }
                            comsumptionFromEcobox = Convert.ToInt32(b[1]) * 256 + Convert.ToInt32(b[2]);
                            // The second read discards anything still buffered after the
                            // consumption reply.
                            b = System.Text.Encoding.GetEncoding(1252).GetBytes(serialPort.ReadExisting());
                            isComsumptionFromEcoboxReceived = true;
                            isGettingComsumptionFromEcobox = false;

                            break;
                    }
                }
                else
                {
                    //Nothing was responded
                    if (!isStartedMeasuringConsumption)//Default value
                    {
                        // An empty read counts as a lost device unless consumption measuring has
                        // started.
                        isDeviceConnected = false;
                    }
                }
            }
            catch
            {
                // Any exception while reading or replying, including a failed serial write inside
                // a send function, is reported only as a disconnected device.
                isDeviceConnected = false;
            }
        }
    }
}
