using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace QuabeRex
{
    /// <summary>
    /// Schedule state saved to and reopened from file. It keeps the drawn lines, the mode flags,
    /// the chosen lamp type and country, and send details.
    /// </summary>
    [Serializable]
    public class Schedule
    {
        /// <summary>
        /// Initialized so the cloning constructor can append to it; the other constructors replace
        /// the list.
        /// </summary>
        private List<Line> sepratationLines = new List<Line>();
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        private string language;
        private bool fixedControlModeActive;
        private bool forcedMidnightModeActive;
        private bool switchDim2ModeActive;
        private bool switchDim3ModeActive;
        private int indexOfSelectedTypeLamp;
        private string fileName;
        private string saveFileName;
        private int startHour;
        private int countryOffset;
        /// <summary>
        /// Default country index when none is given; it is replaced by the constructor that takes
        /// indexOfCountry.
        /// </summary>
        private int indexOfCountry = 27;
        private int lampId;
        private DateTime sentScheduleDate;
        private bool isActivatedOpeningLastScheduleAfterStart = false;

        /// <summary>
        /// Konštruktor triedy Schedule
        /// </summary>
        public Schedule()
        {
            fileName = "";
            saveFileName = "";
        }

        /// <summary>
        /// Konštruktor triedy Schedule
        /// </summary>
        /// <param name="sepratationLines">Zoznam riadkov zoskupení intervalov do 24H</param>
        /// <param name="intervalLines">Zoznam riadkov intervalov</param>
        /// <param name="language">Vybraný jazyk v programe</param>
        /// <param name="fixedControlModeActive">Aktivita fixovaného režimu</param>
        /// <param name="forcedMidnightModeActive">Aktivita vynúténeho polnočného režimu</param>
        ///  <param name="switchDim2ModeActive">Aktivita DIMMable_AF režimu</param>
        /// <param name="switchDim3ModeActive">Aktivita DIMMable_DALI režimu</param>
        /// <param name="indexOfSelectedTypeLamp">Index vybraného typu balastu/lampy v liste balastov/lámp</param>
        /// <param name="startHour">Hodnota začiatku odčítavania prvých 24h simulácie pri pridávaní nových intervalov</param>
        /// <param name="indexOfCountry">Index vybranej krajiny</param>
        /// <param name="isActivatedOpeningLastScheduleAfterStart">Aktivita automatického otvárania posledného rozpisu pri štarte</param>
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language, bool fixedControlModeActive,
                                   bool forcedMidnightModeActive, bool switchDim2ModeActive, bool switchDim3ModeActive,
                                   int indexOfSelectedTypeLamp, int startHour, int indexOfCountry, bool isActivatedOpeningLastScheduleAfterStart)
        {
            // The caller's lists are kept by reference here, unlike the cloning constructor, so
            // later edits by the caller show up in this schedule.
            this.sepratationLines = sepratationLines;
            this.intervalLines = intervalLines;
            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.switchDim2ModeActive = switchDim2ModeActive;
            this.switchDim3ModeActive = switchDim3ModeActive;
            this.indexOfSelectedTypeLamp = indexOfSelectedTypeLamp;
            fileName = "";
            saveFileName = "";
            this.startHour = startHour;
            this.indexOfCountry = indexOfCountry;
            // This overload leaves lampId and sentScheduleDate at their defaults (0 and
            // DateTime.MinValue).
            this.isActivatedOpeningLastScheduleAfterStart = isActivatedOpeningLastScheduleAfterStart;    
        }

        /// <summary>
        /// Konštruktor triedy Schedule
        /// </summary>
        /// <param name="sepratationLines">Zoznam riadkov zoskupení intervalov do 24H</param>
        /// <param name="intervalLines">Zoznam riadkov intervalov</param>
        /// <param name="language">Vybraný jazyk v programe</param>
        /// <param name="fixedControlModeActive">Aktivita fixovaného režimu</param>
        /// <param name="forcedMidnightModeActive">Aktivita vynúténeho polnočného režimu</param>
        ///  <param name="switchDim2ModeActive">Aktivita DIMMable_AF režimu</param>
        /// <param name="switchDim3ModeActive">Aktivita DIMMable_DALI režimu</param>
        /// <param name="indexOfSelectedTypeLamp">Index vybraného typu balastu/lampy v liste balastov/lámp</param>
        /// <param name="startHour">Hodnota začiatku odčítavania prvých 24h simulácie pri pridávaní nových intervalov</param>
        /// <param name="fileName">Názov súboru</param>
        /// <param name="lampId">ID balastu</param>
        /// <param name="sentScheduleDate">Dátum a čas poslania rozpisu na balast</param>
        /// <param name="indexOfCountry">Index vybranej krajiny</param>
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language, bool fixedControlModeActive,
                                   bool forcedMidnightModeActive, bool switchDim2ModeActive, bool switchDim3ModeActive,
                                   int indexOfSelectedTypeLamp, int startHour, string fileName, int lampId, DateTime sentScheduleDate, int indexOfCountry)
        {
            // Each line is cloned so the new schedule does not share line objects with the source.
            // It throws if either list is null.
            foreach (Line line in sepratationLines)
            {
                this.sepratationLines.Add(line.clone());
            }


            foreach(IntervalLine intervalLine in intervalLines)    
            {
                this.intervalLines.Add(intervalLine.clone());
            }
            
            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.switchDim2ModeActive = switchDim2ModeActive;
            this.switchDim3ModeActive = switchDim3ModeActive;
            this.indexOfSelectedTypeLamp = indexOfSelectedTypeLamp;
            // saveFileName is always reset to empty, and isActivatedOpeningLastScheduleAfterStart
            // and countryOffset are not copied, so a clone starts with false and 0.
            this.fileName = fileName;
            saveFileName = "";
            this.startHour = startHour;
            this.lampId = lampId;
            this.sentScheduleDate = sentScheduleDate;
            this.indexOfCountry = indexOfCountry;
        }

        /// <summary>
        /// Property pre zoznam riadkov zoskupení intervalov do 24H
        /// </summary>
        public List<Line> SepratationLines
        {
            get { return sepratationLines; }
            set { sepratationLines = value; }
        }

        /// <summary>
        /// Property pre zoznam riadkov intervalov 
        /// </summary>
         public List<IntervalLine> IntervalLines
        {
            get { return intervalLines; }
            set { intervalLines = value; }
        }

        /// <summary>
        /// Property pre jazyk.
        /// </summary>
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Property pre aktivitu fixovaného režimu.
        /// </summary>
         public bool FixedControlModeActive
        {
            get { return fixedControlModeActive; }
            set { fixedControlModeActive = value; }
        }

         /// <summary>
         /// Property pre aktivitu vynúteného polnočného režimu.
         /// </summary>
         public bool ForcedMidnightModeActive
        {
            get { return forcedMidnightModeActive; }
            set { forcedMidnightModeActive = value; }
        }

         /// <summary>
         /// Property pre aktivitu DIMMable_AF režimu.
         /// </summary>
         public bool SwitchDim2ModeActive
         {
             get { return switchDim2ModeActive; }
             set { switchDim2ModeActive = value; }
         }

         /// <summary>
         /// Property pre aktivitu DIMMable_DALI režimu.
         /// </summary>
         public bool SwitchDim3ModeActive
         {
             get { return switchDim3ModeActive; }
             set { switchDim3ModeActive = value; }
         }

         /// <summary>
         /// Property index vybraného typu balastu/lampy v liste balastov/lámp
         /// </summary>
         public int IndexOfSelectedTypeLamp
        {
            get { return indexOfSelectedTypeLamp; }
            set { indexOfSelectedTypeLamp = value; }
        }

         /// <summary>
         /// Property názvu súboru ktorý sa otvoril
         /// </summary>
         public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

         /// <summary>
         /// Property názvu súboru, ktorý sa uloží
         /// </summary>
         public string SaveFileName
        {
            get { return saveFileName; }
            set { saveFileName = value; }
        }

         /// <summary>
         /// Property začiatku hodiny na vykreslenie grafu pri pridávaní intervalov do grafu
         /// </summary>
         public int StartHour
        {
            get { return startHour; }
            set { startHour = value; }
        }

         /// <summary>
         /// Property offsetu od vybranej krajiny
         /// </summary>
         public int CountryOffset
        {
            get { return countryOffset; }
            set { countryOffset = value; }
        }


        /// <summary>
        /// Property indexu vybranej krajiny
        /// </summary>
        public int IndexOfCountry
        {
            get { return indexOfCountry; }
            set { indexOfCountry = value; }
        }

        /// <summary>
        /// Property pre ID balastu
        /// </summary>
        public int LampId
        {
            get { return lampId; }
            set { lampId = value; }
        }

        /// <summary>
        /// Property pre dátum odoslania rozpisu na balast
        /// </summary>
        public DateTime SentScheduleDate
        {
            get { return sentScheduleDate; }
            set { sentScheduleDate = value; }
        }

        public bool IsActivatedOpeningLastScheduleAfterStart
        {
            get { return isActivatedOpeningLastScheduleAfterStart; }
            set { isActivatedOpeningLastScheduleAfterStart = value; }
        }

        /// <summary>
        /// Klonovacia metóda vracia novú inštanciu triedy otvorenia rozpisu
        /// </summary>
        /// <returns>Nový objekt,naplnený iniciálnymi parametrami nového objektu so zachovaním starého objektu</returns>
        public Schedule clone()
        {
            // Deep-copies the line lists through the cloning constructor; CountryOffset,
            // SaveFileName and the auto-open flag are not carried over.
            return new Schedule(sepratationLines, intervalLines, language, fixedControlModeActive, forcedMidnightModeActive, switchDim2ModeActive, switchDim3ModeActive, indexOfSelectedTypeLamp, startHour, fileName, lampId, sentScheduleDate, indexOfCountry);
        }
    }
}
