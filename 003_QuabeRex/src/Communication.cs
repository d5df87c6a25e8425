using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace QuabeRex
{
    /// <summary>
    /// Wraps one serial port and runs every device exchange as a state machine: each request starts
    /// with a start byte, and the device's 30/28/27/31/32/33/34 replies, handled in Data_received,
    /// decide the next frame. The flags below select which exchange a reply belongs to, so only one
    /// exchange should be active at a time.
    /// </summary>
    public class Communication
    {
        private SerialPort serialPort = new SerialPort();
        /// <summary>
        /// Left null by the parameterless constructor; Intervals must be set before any schedule is
        /// sent, or the checksum loop throws.
        /// </summary>
        private List<Interval> intervals;
        /// <summary>
        /// Queue of groups still to assign to lampID; the head is sent and removed on each 30
        /// reply, so it must not be empty while group setting is active.
        /// </summary>
        private List<int> groups = new List<int>();
        
        Languages languageClass = new Languages(true);
        private string communicationStatus;
        private string language = "Slovak";
        private string applicationName = "QuabeRex";
        private string deviceName = "ECOBOX";
        private DateTime lastSentDataTime;
        private int countOfResend = 0;
        private int realSimulationIntenzity;
        /// <summary>
        /// Set when the resend limit for 31 is exceeded; nothing shown reads it back or clears it.
        /// </summary>
        private bool elapsedTimeError = false;

        private int lampID = 1;
        private int groupID = 1;
        private bool isFixedControlModeActive = true;
        private bool isForcedMidnightModeActive = false;
        private bool isSendingIntervalsActive = false;
        private bool isAssigningGroupsActive = false;
        private bool isRemovingAllGroups = false;
        private bool isGroupSettingForBallast = false;
        private bool stopProgressBar = false;
        private bool waiting = false;
        private bool isPanterOverheated = false;
        /// <summary>
        /// Starts true, but Open sets it false, so a connection test with byte 26 and a 30 reply is
        /// needed to set it again.
        /// </summary>
        private bool isDeviceConnected = true;
        private bool isRealSimulationActive = false;
        private bool isBroadcastActive = false;
        private bool isGroupIdtActive = false;
        private bool isGettingComsumptionFromPanter = false;
        private bool isComsumptionFromPanterReceived = false;
        private int comsumptionFromPanter = 0;
        private byte[] pendingConsumptionReply = null;
        private bool isSuccesslyOpened = false;
        private bool isStartedMeasuringConsumption = false;
        private bool isTestingDeviceConnection = false;
        private bool isSentIdOfSchedule = false;

        /// <summary>
        /// Konstructor triedy Communication, ktorý inicializuje parametre triedy.
        /// </summary>
        public Communication()  
        {
            // Subscribing here means every reply is handled on the port's event thread, not the UI
            // thread, so the flags and lists below are shared between threads.
            serialPort.DataReceived += new SerialDataReceivedEventHandler(Data_received);
            // DTR and RTS are raised before the port is opened, so they take effect as soon as
            // Open succeeds.
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
        }

        /// <summary>
        /// Konstructor triedy Communication, ktorý inicializuje parametre triedy.
        /// </summary>
        /// <param name="isFixedControlModeActive">Aktivita rozpisu pre fixovaný režim rozpísaný do intervalu.</param>
        /// <param name="isForcedMidnightModeActive">Aktivita rozpisu pre vynútený polnočný režim rozpísaný do intervalu.</param>
        /// <param name="intervals">Zoznam intervalov, ktoré sa naplnia do zoznamu triedy </param>
        public Communication(bool isFixedControlModeActive, bool isForcedMidnightModeActive, List<Interval> intervals)//preťažený konštruktor inicializuje parametre triedy
        {
            // This overload does the same port setup as the default constructor and also stores
            // the schedule mode and intervals.
            serialPort.DataReceived += new SerialDataReceivedEventHandler(Data_received);
            this.isFixedControlModeActive = isFixedControlModeActive;
            this.isForcedMidnightModeActive = isForcedMidnightModeActive;
            // The caller's list is kept by reference, so later changes by the caller also change
            // what is sent.
            this.intervals = intervals;
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
        }

        public SerialPort SerialPort
        {
            get { return serialPort; }
            set { serialPort = value; }
        }

        public List<Interval> Intervals
        {
            get { return intervals; }
            set { intervals = value; }
        }

        public List<int> Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        public string ApplicationName
        {
            get { return applicationName; }
            set { applicationName = value; }
        }

        /// <summary>
        /// The setter also passes the name to the message helper so dialogs use the same device
        /// name.
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
            set
            {
                deviceName = value;
                languageClass.DeviceName = deviceName;
            }
        }

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public int LampID
        {
            get { return lampID; }
            set { lampID = value; }
        }

        public int GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        public bool IsFixedControlModeActive
        {
            get { return isFixedControlModeActive; }
            set { isFixedControlModeActive = value; }
        }

        public bool IsForcedMidnightModeActive
        {
            get { return isForcedMidnightModeActive; }
            set { isForcedMidnightModeActive = value; }
        }

        public bool IsSendingIntervalsActive
        {
            get { return isSendingIntervalsActive; }
            set { isSendingIntervalsActive = value; }
        }

        public bool IsAssigningGroupsActive
        {
            get { return isAssigningGroupsActive; }
            set { isAssigningGroupsActive = value; }
        }

        public bool IsRemovingAllGroups
        {
            get { return isRemovingAllGroups; }
            set { isRemovingAllGroups = value; }
        }

        public bool IsGroupSettingForBallast
        {
            get { return isGroupSettingForBallast; }
            set { isGroupSettingForBallast = value; }
        }

        public DateTime LastSentDataTime
        {
            get { return lastSentDataTime; }
            set { lastSentDataTime = value; }
        }

        public bool StopProgressBar
        {
            get { return stopProgressBar; }
            set { stopProgressBar = value; }
        }

        public bool Waiting
        {
            get { return waiting; }
            set { waiting = value; }
        }

        public bool IsPanterOverheated
        {
            get { return isPanterOverheated; }
            set { isPanterOverheated = value; }
        }

        public bool IsDeviceConnected
        {
            get { return isDeviceConnected; }
            set { isDeviceConnected = value; }
        }

        public bool IsRealSimulationActive
        {
            get { return isRealSimulationActive; }
            set { isRealSimulationActive = value; }
        }

        public bool IsBroadcastActive
        {
            get { return isBroadcastActive; }
            set { isBroadcastActive = value; }
        }

        public bool IsGroupIdtActive
        {
            get { return isGroupIdtActive; }
            set { isGroupIdtActive = value; }
        }

        public int RealSimulationIntenzity
        {
            get { return realSimulationIntenzity; }
            set { realSimulationIntenzity = value; }
        }

        public bool IsGettingComsumptionFromPanter
        {
            get { return isGettingComsumptionFromPanter; }
            set { isGettingComsumptionFromPanter = value; }
        }

        public bool IsComsumptionFromPanterReceived
        {
            get { return isComsumptionFromPanterReceived; }
            set { isComsumptionFromPanterReceived = value; }
        }

        public int ConsumptionFromPanter
        {
            get { return comsumptionFromPanter; }
            set { comsumptionFromPanter = value; }
        }

        public bool IsSuccesslyOpened
        {
            get { return isSuccesslyOpened; }
            set { isSuccesslyOpened = value; }
        }

        public bool IsStartedMeasuringConsumption
        {
            get { return isStartedMeasuringConsumption; }
            set { isStartedMeasuringConsumption = value; }
        }

        public bool IsTestingDeviceConnection
        {
            get { return isTestingDeviceConnection; }
            set { isTestingDeviceConnection = value; }
        }

        public bool IsSentIdOfSchedule
        {
            get { return isSentIdOfSchedule; }
            set { isSentIdOfSchedule = value; }
        }

        /// <summary>
        /// Metóda ktorá otvorí vybraný sériový port, ak sa povedie tak vráti hodnotu true, inak false.
        /// </summary>
        /// <param name="portName">Názov portu</param>
        /// <param name="baudRate">Baudová rýchlosť(prenos bitov za sekundu)</param>
        /// <param name="databits">Dátové bity </param>
        /// <param name="parity">Parita</param>
        /// <param name="stopBits">Stop bity</param>
        /// <returns>Ak sa otvorenie nepovedie tak vráti hodnotu false.</returns>
        public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits)
        {
            // Settings are applied only while the port is closed, because changing some SerialPort
            // settings on an open port is not allowed; an open port returns false and keeps its
            // old settings.
            if (!serialPort.IsOpen)
            {
                if (portName!=null)
                {
                    
                    // An empty name is rejected here, before the port sees it; null takes the
                    // branch below.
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

                // Code page 1252 maps each byte 0-255 to one char, so bytes above 127 pass through
                // ReadExisting and GetBytes unchanged. A multibyte or ASCII encoding would corrupt
                // the marker bytes 240-251.
                serialPort.Encoding = Encoding.GetEncoding(1252);//nastavenie kódovania cez sériový port
                // A 100 ms write timeout keeps a stalled device from blocking the event thread; a
                // timed-out Write throws, and the reply handler turns that into isDeviceConnected
                // = false.
                serialPort.WriteTimeout = 100;
                try
                {
                    serialPort.Open();
                    // Opening only proves the port exists; the device counts as connected only
                    // after it answers a test start byte.
                    isDeviceConnected = false;
                }
                catch (Exception e)
                {
                    communicationStatus = "Error opening " + portName + ": " + e.Message;
                    return false;
                }
                communicationStatus = portName + " opened successfully";
                isSuccesslyOpened = true;
                return true;
            }
            else
            {
                communicationStatus = portName + " already opened";
                return false;
            }
        }

        /// <summary>
        /// Funkcia uzavrie port komunikácie zariadenia cez sériový port.
        /// </summary>
        /// <returns>Ak sa uzavretie nepovedie, alebo port nie je otvorený, vráti hodnotu false.</returns>
        public bool Close()
        {
            // Both flags are reset even when the port was not open or Close throws.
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
        /// Metóda,ktorá rozpíše intervaly ako byte pole jednému balastu/lampe. Dáta sa rozpisujú putem sériového portu v poradí jeden 
        /// za druhým v poli.
        ///<para>Úvodných 9 bytov obsahuje počiatočný bajt, markery s ID balastu(2 byty), aktivačný kód(1 byt) a CheckSum(2 byty)</para>
        ///Potom nám v poradí už pôjdu dvojice dát 1.dĺžka intervalu v sekundách, 2.intenzita intervalu v percentách.
        /// </summary>
        /// <param name="intervals">Zoznam intervalov.</param>
        /// <param name="lampId">ID balastu.</param>
        /// <param name="activateCode">Aktivačný kód.</param>
        private void setUpIntervalsForIdOfBallast(List<Interval> intervals, int lampId, int activateCode)
        {
            // Lamp id split into two bytes, for example 300 gives low 44 and high 1. Ids above
            // 65535 lose their upper bits.
            byte idLowByte = (byte)(lampId % 256);//rozkladáme ID signálu na Low bajt
            byte idHighByte = (byte)(lampId / 256);//rozkladáme ID signálu na High bajt

            //kontrolný súčet, prenášame ho cez 2 bajty
            int checkSum = getCheckSumForIntervalsLength();
            // The sum uses only two bytes, so sums over 65535 wrap. Example: lengths 200+100 give
            // 300, sent as low 44, high 1.
            byte checkSumLowByte = (byte)(checkSum % 256);//Low bajt
            byte checkSumHighByte = (byte)(checkSum / 256);//High bajt
            
            //odoslanie dát do zariadenia D(U)SB/I(S)B
            serialPort.Write(new byte[] { 10,// počiatočný bajt pre fixný režim rozpísaný do intervalu na zadané IDčko, začina sa s 0x0A
                            250, //START_MARKER_BYTE_1
                            idLowByte,
                            251,//START_MARKER_BYTE_2
                            idHighByte,
                            240, //MARKER_BYTE = 0xF0,
                            (byte)activateCode,
                            checkSumLowByte,
                            checkSumHighByte
                           }, 0, 9);// 1 bajt počiatočný + 5 bajtov pre markery a idčko + 1 bajt pre aktivačný kód + 2 bajty kontr. súčtu

              // Vysvetlenie kódov balast
              //30 - 0x1E - DATA_REQ = 0x1E, //?!  - dáta žiadané
              //28 - 0x1C - ACK_SUCCESS = 0x1C, //# - dáta OK
              //27 - 0x1B - ACK_ERROR = 0x1B, //! - nesprávne dáta
              //31 - 0x1f - TIMER_ERROR = 0x1F, //@ - porucha časovača balasta pri simulácie rozpisu
              //32 - 0x20 - PANTER_OVERHEATED = 0x20, //$ - bol prekročený limit bezpečnej teploty pre výkonový driver
              //33 - 0x21 - PANTER_OKAY = 0x21, // % - teplota vo vnútri balasta vo vyhovujúcich medziach pre výkonový driver
              //34 - 0x22 - ACTUAL_CONSUMPTION = 0x22, //^ - aktuálna spotreba daného balasta

            
            //odoslednie intervalov
            for (int i = 0; i <= intervals.Count - 1; i++)
            {
                // Each length and intensity is cast to one byte, so values above 255 are sent
                // modulo 256 while the checksum still uses the full value.
                serialPort.Write(new byte[] { (byte)intervals[i].Length }, 0, 1);//odoslanie 1 bajtu(Int) dĺžky intervalu
                serialPort.Write(new byte[] { (byte)intervals[i].Intenzity }, 0, 1);//odoslanie 1 bajtu(Int) intenzity intervalu
            }
        }

        /// <summary>
        /// Metóda,ktorá rozpíše intervaly ako byte pole všetkým balastom naraz. Dáta sa rozpisujú putem sériového portu v poradí jeden za druhým v poli.
        /// </summary>
        /// <param name="intervals">Zoznam intervalov</param>
        /// <param name="activateCode">Aktivačný kód</param>
        private void setUpIntervalsBroadcast(List<Interval> intervals, int activateCode)
        {
            //kontrolný súčet, prenášame ho cez 2 bajty
            int checkSum = getCheckSumForIntervalsLength();
            byte checkSumLowByte = (byte)(checkSum % 256);//Low bajt
            byte checkSumHighByte = (byte)(checkSum / 256);//High bajt

            //odoslanie dát do zariadenia D(U)SB/I(S)B
            serialPort.Write(new byte[] { 
                                                                    11,// počiatočný bajt pre broadcast tým pádom začina sa s 0x0B
                                                                    241, //START_MARKER_BYTE_BROADCAST
                                                                    (byte)activateCode,
                                                                    checkSumLowByte,
                                                                    checkSumHighByte
                                                           },
                                                                     0,
                                                                     5 //1 bajt počiatočný + 1 bajt markera + 1 bajt pre aktivačný kód + 2 bajty kontr. súčtu
                                                            );
             
            //odoslednie intervalov
            for (int i = 0; i <= intervals.Count - 1; i++)
            {
                serialPort.Write(new byte[] { (byte)intervals[i].Length }, 0, 1);//odoslanie 1 bajtu(Int) dĺžky intervalu
                serialPort.Write(new byte[] { (byte)intervals[i].Intenzity }, 0, 1);//odoslanie 1 bajtu(Int) intenzity intervalu
            }
        }

        /// <summary>
        /// Metóda ktorá vráti kontrolný súčet zo všetkých dĺžok intervalov. Využíva sa pri kontrolu či súčet prijatých dát sa rovná pri odoslaní.
        /// </summary>
        /// <returns>Vráci kontrolný súčet(dĺžky intervalov v sekundách, intenzita nie).</returns>
        private int getCheckSumForIntervalsLength()
        {
            int checkSum = 0;
            for (int i = 0; i <= intervals.Count - 1; i++)
            {
                checkSum += intervals[i].Length;//kontrolný súčet sa riadi podľa dĺžky intervalov v sekundách
            }
            return checkSum;
        }

        /// <summary>
        /// Metóda ktorá odošle aktivačný kód pre získanie spotreby zo simulácie rozpisu.
        /// </summary>
        private void sendActivateCodeForGettingComsumption()
        {
            // Byte 13 asks for consumption; the device replies with 34 followed by two bytes of
            // the value.
            serialPort.Write(new byte[] { 13 },0,1);
        }

        /// <summary>
        /// Metóda pre odoslanie okamžitej intenzity pre 'Broadcast režim'.
        /// </summary>
        private void sendActualIntensity()
        {
            // The value is cast to one byte. waiting stays true until a 28 reply arrives or the
            // resend limit runs out.
            serialPort.Write(new byte[] { 12, 255, (byte)realSimulationIntenzity }, 0, 3);//odoslanie intenzity
            waiting = true;
        }

        /// <summary>
        /// Frame 4, 242, 0, group, intensity sets the live intensity for one group; the caller
        /// passes groupID.
        /// </summary>
        private void sendActualIntensityForGroupId(int groupId)
        {
            serialPort.Write(new byte[] { 
                                                                    4, 
                                                                    242, //START_MARKER_BYTE_BROADCAST
                                                                    0,
                                                                    (byte)groupId,
                                                                    (byte)realSimulationIntenzity
                                                           },
                                                                     0,
                                                                     5 
                                                            );//odoslanie intenzity
            waiting = true;
        }

        /// <summary>
        /// The id bytes come from the field lampID, not from the lampId parameter; the only caller
        /// passes lampID, so they match.
        /// </summary>
        private void sendActualIntensityForLampId(int lampId)
        {
            byte idLowByte = (byte)(lampID % 256);//rozkladáme ID signálu na Low bajt
            byte idHighByte = (byte)(lampID / 256);//rozkladáme ID signálu na High bajt

            // Written one byte per call; the device receives the same seven bytes as a single
            // array write would send.
            serialPort.Write(new byte[] { 5 }, 0, 1);// začina sa s 0x05
            serialPort.Write(new byte[] { 250 }, 0, 1);//START_MARKER_BYTE_1
            serialPort.Write(new byte[] { idLowByte }, 0, 1);
            serialPort.Write(new byte[] { 251 }, 0, 1);//START_MARKER_BYTE_2
            serialPort.Write(new byte[] { idHighByte }, 0, 1);
            serialPort.Write(new byte[] { 247 }, 0, 1);//MARKER_BYTE_SIMULATION
            serialPort.Write(new byte[] { (byte)realSimulationIntenzity }, 0, 1);//odoslanie intenzity             

            waiting = true;
        }

        /// <summary>
        /// Metóda ktorá pošle kód, že pojde sa posielať rozpis balastu.
        /// </summary>
        /// <param name="idOfScheduleCode">Kód rozpisu</param>
        private void sendIdOfScheduleCode(byte idOfScheduleCode)
        {
             // Sent before the intervals. The device's 28 sets isSentIdOfSchedule and triggers a
             // new start byte, and the next 30 then sends the schedule itself.
             serialPort.Write(new byte[] { 17, 244, idOfScheduleCode}, 0, 3);
             
        }

        /// <summary>
        /// Metóda ktorá príradí skupinu balastu v module lamptester
        /// </summary>
        /// <param name="ballastId">Id balastu</param>
        /// <param name="group">Skupina</param>
        public void setUpGroupForBallast(int ballastId, int group)
        {
            byte idLowByte = (byte)(ballastId % 256);//rozkladáme ID signálu na Low bajt
            byte idHighByte = (byte)(ballastId / 256);//rozkladáme ID signálu na High bajt

            // Assigns one group per frame; several groups need one start-byte exchange each,
            // handled in Data_received.
            serialPort.Write(new byte[] { 
                                                                    1, // začina sa s 0x01
                                                                    250, //START_MARKER_BYTE_1
                                                                    idLowByte,
                                                                    251,//START_MARKER_BYTE_2
                                                                    idHighByte,
                                                                    249,//MARKER_BYTE_GROUP
                                                                    (byte)group,
                                                           }, 
                                                                     0,
                                                                     7 // 1 bajt + 5 bajtov pre markery a idčko + 1 bajt pre skupinu
                                                            );
        }

        /// <summary>
        /// Metóda ktorá vymaže všetky skupiny balastu v module lamptester
        /// </summary>
        /// <param name="ballastId">Id balastu</param>
        public void removeAllGroupsOfBallast(int ballastId)
        {
            byte idLowByte = (byte)(ballastId % 256);//rozkladáme ID signálu na Low bajt
            byte idHighByte = (byte)(ballastId / 256);//rozkladáme ID signálu na High bajt

            // Same layout as group assignment, but marker 248 with code 1 clears all groups
            // instead of assigning one.
            serialPort.Write(new byte[] { 
                                                                    2, // začina sa s 0x02
                                                                    250, //START_MARKER_BYTE_1
                                                                    idLowByte,
                                                                    251,//START_MARKER_BYTE_2
                                                                    idHighByte,
                                                                    248,//MARKER_BYTE_GROUP
                                                                    1, //aktivačný kód pre vymazanie všetkých skupín
                                                           }, 
                                                                     0,
                                                                     7 // 1 bajt + 5 bajtov pre markery a idčko + 1 bajt pre aktivačný kód
                                                            );
        }


        /// <summary>
        /// Metóda ktorá pošle štartovací bajt pre reálnu simuláciu
        /// </summary>
        public void sendStartByteForRealSimulation()
        {
            // The four start-byte methods send the same byte 26; only the active flags decide how
            // the 30 reply is handled.
            serialPort.Write(new byte[] { 26 },0,1);//štartovací bajt o 1 dlhý, ktorý sa posiela vždy na odštartovanie programu balasta
        }

        /// <summary>
        /// Metóda slúžiaca na otestovanie pripojenosti zariadenia. Pošle štartovací bajt 0x1A - 26, na ktorý pripojené zariadenie odpovie bajtom 30.
        /// </summary>
        public void sendTestStartByte()
        {
            serialPort.Write(new byte[] { 26 }, 0, 1);//štartovací bajt o 1 dlhý, ktorý sa posiela vždy na odštartovanie programu balasta
        }


        /// <summary>
        /// Metóda slúžiaca na odoslanie štartovacieho bajtu zariadeniau D(U)SB/I(S)B pre získanie spotreby zo simuácie rozpisu
        /// </summary>
        public void sendStartByteForConsumption()
        {
            serialPort.Write(new byte[] { 26 },0,1);//štartovací bajt o 1 dlhý, ktorý sa posiela vždy na odštartovanie programu balasta
        }

        /// <summary>
        /// Metóda slúžiaca na odoslanie štartovacieho bajtu zariadeniau D(U)SB/I(S)B, chyby pri zápise sa ignorujú.
        /// </summary>
        public void sendStartByte()
        {
            // Write errors are ignored because this runs inside the reply handler, where an
            // exception would otherwise reach the catch there and mark the device disconnected.
            try
            {
                serialPort.Write(new byte[] { 26 }, 0, 1);//štartovací bajt o 1 dlhý, ktorý sa posiela vždy na odštartovanie programu balasta
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Metóda 'Data_received', ktorá zabezpečí odchytenie zo zariadenia D(U)SB/I(S)B, získaných dát.
        /// </summary>
        /// <param name="sender">Objekt</param>
        /// <param name="e">SerialDataReceivedEventArgs</param>
        private void Data_received(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Only the first byte is examined to choose the reply; any other bytes in the same
                // read are dropped, except for 34.
                byte[] array = Encoding.GetEncoding(1252).GetBytes(serialPort.ReadExisting());
                if (pendingConsumptionReply != null)
                {
                    byte[] joined = new byte[pendingConsumptionReply.Length + array.Length];
                    pendingConsumptionReply.CopyTo(joined, 0);
                    array.CopyTo(joined, pendingConsumptionReply.Length);
                    array = joined;
                    pendingConsumptionReply = null;
                }
                
                // Cleared on every read, so the overheat flag stays true only until the next reply
                // other than 32.
                isPanterOverheated = false;
                if (array.Length > 0)
                {
                    switch (array[0])
                    {
                        // Branch order sets priority: connection test, then consumption, live
                        // simulation, schedule sending, group assignment. With several flags set,
                        // only the first matching branch runs.
                        case 30:
                            if (isTestingDeviceConnection)
                            {
                                isDeviceConnected = true;
                                isTestingDeviceConnection = false;
                            }
                            else if (isGettingComsumptionFromPanter)//ak sme žiadali odoslanie aktivačného kódu pre spotrebu zo simulácie rozpisu
                            {
                                // Cleared before requesting, so callers polling this flag wait for
                                // a fresh 34 reply.
                                isComsumptionFromPanterReceived = false;
                                sendActivateCodeForGettingComsumption();
                            }
                            else if (isRealSimulationActive)
                            {
                                if (isBroadcastActive)
                                {
                                    sendActualIntensity();
                                }
                                else if(isGroupIdtActive)
                                {
                                    sendActualIntensityForGroupId(groupID);
                                }
                                else
                                {
                                    sendActualIntensityForLampId(lampID);
                                }
                            }
                            else if (isSendingIntervalsActive)
                            {
                                if (isFixedControlModeActive)
                                {
                                    if (isBroadcastActive)
                                    {
                                        // Each schedule needs two 30 rounds: the first sends the
                                        // schedule id, and the second, after 28, sends the
                                        // intervals.
                                        if (!isSentIdOfSchedule)
                                           sendIdOfScheduleCode(0);
                                        else
                                           setUpIntervalsBroadcast(intervals, 150);//posiela fixovaný režim rozpísaný do intervalu všetkým balastom
                                    }
                                    else
                                    {
                                        if (!isSentIdOfSchedule)
                                           sendIdOfScheduleCode(0);
                                        else
                                           setUpIntervalsForIdOfBallast(intervals, lampID, 150);//posiela fixovaný režim rozpísaný do intervalu, nastavenie do poľa dát pre žiadané id
                                    }
                                }
                                else if (isForcedMidnightModeActive)
                                {
                                    if (isBroadcastActive)
                                    {
                                        if (!isSentIdOfSchedule)
                                            sendIdOfScheduleCode(0);
                                        else
                                            setUpIntervalsBroadcast(intervals, 255);//posiela vynútený polnočný režim rozpísaný do intervalu všetkým balastom
                                    }
                                    else
                                    {
                                        if (!isSentIdOfSchedule)
                                            sendIdOfScheduleCode(0);
                                        else
                                           setUpIntervalsForIdOfBallast(intervals, lampID, 255);//posiela vynútený polnočný režim rozpísaný do intervalu, nastavenie do poľa dát pre žiadané id
                                    }
                                }
                            }
                            else if (isAssigningGroupsActive)
                            {
                                // Clearing runs before assignment; its 28 switches to group
                                // setting when groups remain.
                                if (isRemovingAllGroups)
                                {
                                    removeAllGroupsOfBallast(lampID);
                                    lastSentDataTime = DateTime.Now;
                                }
                                else if (isGroupSettingForBallast)
                                {
                                    // Throws if groups is empty; the catch then reports the device
                                    // as disconnected.
                                    setUpGroupForBallast(lampID, groups[0]);
                                    groups.RemoveAt(0);
                                    lastSentDataTime = DateTime.Now;
                                }
                            }
                            break;
                        case 28:
                            if (isRealSimulationActive)
                            {
                                waiting = false;
                                countOfResend = 0;
                            }
                            else if (isSendingIntervalsActive)
                            {
                                if (!isSentIdOfSchedule)
                                {
                                    // First 28 confirms the schedule id; the next start byte makes
                                    // the device request the intervals.
                                    isSentIdOfSchedule = true;
                                    sendStartByte();
                                }
                                else
                                {
                                    // Reset so the next schedule send starts again with the id
                                    // step.
                                    isSentIdOfSchedule = false;
                                    stopProgressBar = true;
                                    // MessageBox.Show blocks this event thread until the user
                                    // closes it; no more replies are handled meanwhile.
                                    MessageBox.Show(languageClass.getMessageForCorrectSentIntervalsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else if (isAssigningGroupsActive)
                            {
                                if (isRemovingAllGroups)
                                {
                                    isRemovingAllGroups = false;
                                    if (groups.Count > 0)
                                    {
                                        isGroupSettingForBallast = true;
                                        sendStartByte();
                                    }
                                    else
                                    {
                                        stopProgressBar = true;
                                        MessageBox.Show(languageClass.getMessageForRemovingGroupsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else if (isGroupSettingForBallast)
                                {
                                    if (groups.Count > 0)
                                    {
                                        // Another round per remaining group; when the list is
                                        // empty, the final 28 ends the assignment.
                                        sendStartByte();
                                    }
                                    else
                                    {
                                        stopProgressBar = true;
                                        MessageBox.Show(languageClass.getMessageForCorrectAssigningGroupsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            break;
                        case 27:
                            if(!isGettingComsumptionFromPanter)
                            {
                                MessageBox.Show(languageClass.getMessageForInCorrectSentData(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case 31:
                            if (isRealSimulationActive&&!isGettingComsumptionFromPanter)
                            {
                                // Up to four resends (countOfResend 0 through 3); on the fifth 31
                                // the simulation stops waiting.
                                if (countOfResend > 3)
                                {
                                    MessageBox.Show(languageClass.getMessageForFailedSettingOfIntensityDuringSimulation(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    waiting = false;
                                    elapsedTimeError = true;
                                    countOfResend = 0;
                                }
                                else
                                {
                                    countOfResend++;
                                    sendStartByte();
                                    // A 50 ms pause after the resend, blocking the event thread.
                                    Thread.Sleep(50);
                                }
                            }
                            break;
                        case 32:
                            isPanterOverheated = true;
                            if (isRealSimulationActive)
                            {
                                // waiting stays true while overheated, which holds back further
                                // intensity updates until 33 arrives.
                                waiting = true;
                                MessageBox.Show(languageClass.getMessageForOverheatingPanter(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        case 33:
                            if (isRealSimulationActive)
                            {
                                MessageBox.Show(languageClass.getMessageForAgainNormalTemperaturePanter(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                waiting = false;
                            }
                            isPanterOverheated = false;
                            break;

                        case 34://zachytenie spotreby zoo simulácie rozpisu
                            // Big-endian value from the next two bytes, for example 1, 44 gives
                            // 300. If fewer than three bytes came in one read, they are kept and
                            // joined with the next read.
                            if (array.Length < 3)
                            {
                                pendingConsumptionReply = array;
                                break;
                            }
                            comsumptionFromPanter = Convert.ToInt32(array[1]) * 256 + Convert.ToInt32(array[2]);
                            // Drains the rest so leftover bytes are not read as the start of the
                            // next reply.
                            array = Encoding.GetEncoding(1252).GetBytes(serialPort.ReadExisting());//prečítanie zvyšných dát
                            isComsumptionFromPanterReceived = true;
                            isGettingComsumptionFromPanter = false;
                            break;
                        
                    }
                }
                else
                {
                    // An empty read counts as a lost device unless consumption measuring is
                    // running.
                    if (!isStartedMeasuringConsumption)
                    {
                        isDeviceConnected = false;
                    }
                    
                }
            }
            catch (Exception)
            {
                // Any failure while handling a reply, including a bad index or a failed write, is
                // treated as losing the device.
                isDeviceConnected = false;
            }
        }
    }
}
