using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.IO;

namespace QuabeRex
{
    /// <summary>
    /// Supplies every user-facing text of the tool, one method per text. Each method switches on
    /// the exact language key "Slovak", "English", "Russian" or "Czech". The match is ordinal and
    /// case-sensitive, so "english" or "en" gets no match. Any key that does not match, null
    /// included, falls to the default branch. That branch returns the Slovak text, apart from the
    /// few places where the default text differs from the Slovak case.
    /// </summary>
    public class Languages
    {
        /// <summary>
        /// Set once in the constructor and never changed afterwards. Only the version labels, the
        /// fixed-control and forced-midnight labels, and the file-dialog filter and open title read
        /// it. Every other text is the same in both editions.
        /// </summary>
        private bool isBriletorVersion;
        
        // The name for device communicated with Programmer
        private string deviceName = "ECOBOX";
        /// <summary>
        /// Messages that name the device read this field each time they are built, so setting it
        /// affects only texts built after the change. A string built earlier keeps the old name.
        /// Setting it to null makes those messages concatenate an empty string where the name would
        /// be.
        /// </summary>
        public string DeviceName
        {
            set { deviceName = value; }
            get { return deviceName; }
        }
        

        /// <summary>
        /// The constructor of the class
        /// </summary>
        public Languages(bool isBriletorVersion)
        {
            this.isBriletorVersion = isBriletorVersion;

        }
        /// <summary>
        /// Returns the version text for the edition chosen at construction. Unknown keys get the
        /// Slovak text. The version number lives only in these literals, so a release has to update
        /// this method and getVersionFirtsHighLabel together.
        /// </summary>
        public string getVersionLabel(string language)
        {
            if (isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "verzia 2.1.5";
                    case "English":
                        return "version 2.1.5";
                    case "Russian":
                        return "Версия 2.1.5";
                    case "Czech":
                        return "verze 2.1.5";
                    default:
                        return "verzia 2.1.5";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "verzia 1.5.1.4";
                    case "English":
                        return "version 1.5.1.4";
                    case "Russian":
                        return "версия 1.5.1.4";
                    case "Czech":
                        return "verze 1.5.1.4";
                    default:
                        return "verzia 1.5.1.4";
                }
            }
        }

        /// <summary>
        /// Same numbers as getVersionLabel. For the non-flagged edition the word "version" starts
        /// with a capital letter, so pick this method where the label opens a sentence or stands
        /// alone. For the flagged edition both methods return identical text.
        /// </summary>
        public string getVersionFirtsHighLabel(string language)
        {
            if (isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "verzia 2.1.5";
                    case "English":
                        return "version 2.1.5";
                    case "Russian":
                        return "Версия 2.1.5";
                    case "Czech":
                        return "verze 2.1.5";
                    default:
                        return "verzia 2.1.5";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Verzia 1.5.1.4";
                    case "English":
                        return "Version 1.5.1.4";
                    case "Russian":
                        return "Версия 1.5.1.4";
                    case "Czech":
                        return "Verze 1.5.1.4";
                    default:
                        return "Verzia 1.5.1.4";
                }
            }
        }

        /// <summary>
        /// The File menu caption. The method name does not match the text it returns; callers
        /// depend on the name as it stands.
        /// </summary>
        public string getHarmonogramToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Súbor";
                case "English":
                    return "File";
                case "Russian":
                    return "Файл";
                case "Czech":
                    return "Soubor";
                default:
                    return "Súbor";
            }
        }
        public string getNovyHarmonogramToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nový harmonogram...";
                case "English":
                    return "New sequence...";
                case "Russian":
                    return "Новая гармонограмма...";
                case "Czech":
                    return "Nový harmonogram...";
                default:
                    return "Nový harmonogram...";
            }
        }
        public string getOpenToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otvoriť...";
                case "English":
                    return "Open...";
                case "Russian":
                    return "Открыть...";
                case "Czech":
                    return "Otevřít";
                default:
                    return "Otvoriť...";
            }
        }
        public string getSaveToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť...";
                case "English":
                    return "Save...";
                case "Russian":
                    return "Сохранить...";
                case "Czech":
                    return "Uložit";
                default:
                    return "Uložiť...";
            }
        }
        /// <summary>
        /// The Russian and default results are the same as the plain Save caption. Menus that show
        /// both items then show the same label twice in those cases.
        /// </summary>
        public string getSaveAsToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť ako...";
                case "English":
                    return "Save as...";
                case "Russian":
                    return "Сохранить...";
                case "Czech":
                    return "Uložit jako";
                default:
                    return "Uložiť...";
            }
        }

        public string getKoniecToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Koniec";
                case "English":
                    return "Quit";
                case "Russian":
                    return "Выход";
                case "Czech":
                    return "Konec";
                default:
                    return "Koniec";
            }
        }

        public string getZobrazitToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zobraziť";
                case "English":
                    return "View";
                case "Russian":
                    return "Показать";
                case "Czech":
                    return "Zobrazit";
                default:
                    return "Zobraziť";
            }
        }        
        public string getRealTimeSimulationName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Simulácia v reálnom čase";
                case "English":
                    return "Real-time simulation";
                case "Russian":
                    return "Имитация в реальном времени";
                case "Czech":
                    return "Simulace v reálném čase";
                default:
                    return "Simulácia v reálnom čase";
            }
        }
        public string getShowLanguageToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Jazyky";
                case "English":
                    return "Languages";
                case "Russian":
                    return "Языки";
                case "Czech":
                    return "Jazyky";
                default:
                    return "Jazyky";
            }
        }
        public string getNastaveniaToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenia";
                case "English":
                    return "Settings";
                case "Russian":
                    return "Установки";
                case "Czech":
                    return "Nastavení";
                default:
                    return "Nastavenia";
            }
        }
        public string getLanguageToolStripMenuItem1Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber jazyka";
                case "English":
                    return "Language selection";
                case "Russian":
                    return "Выбор языка";
                case "Czech":
                    return "Výběr jazyka";
                default:
                    return "Výber jazyka";
            }
        }
        /// <summary>
        /// The Russian key returns English text. The result is the same for both editions.
        /// </summary>
        public string getLanguageCountrySettingsToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie krajiny";
                case "English":
                    return "Country of installation settings";
                case "Russian":
                    return "Country of installation settings";
                case "Czech":
                    return "Nastavení země";
                default:
                    return "Nastavenie krajiny";
            }
        }
        public string getPomocnikToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pomocník";
                case "English":
                    return "Help";
                case "Russian":
                    return "Помощь";
                case "Czech":
                    return "Nápověda";
                default:
                    return "Pomocník";
            }
        }
        public string getGuideToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Návod";
                case "English":
                    return "Guide";
                case "Russian":
                    return "Руководство";
                case "Czech":
                    return "Návod";
                default:
                    return "Návod";
            }
        }
        public string getOAplikaciiToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "O programe";
                case "English":
                    return "About";
                case "Russian":
                    return "О программе";
                case "Czech":
                    return "O programu";
                default:
                    return "O programe";
            }
        }

        /// <summary>
        /// The radio button's field name differs from its caption; the caption means "add interval"
        /// in every language.
        /// </summary>
        public string getAddSeparationLineRadioButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pridať interval";
                case "English":
                    return "Add interval";
                case "Russian":
                    return "Добавить интервал";
                case "Czech":
                    return "Přidat interval";
                default:
                    return "Pridať interval";
            }
        }

        public string getEditIntervalsRadioButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Editovať interval";
                case "English":
                    return "Edit interval";
                case "Russian":
                    return "Редактировать интервал";
                case "Czech":
                    return "Editovat interval";
                default:
                    return "Editovať interval";
            }
        }
        /// <summary>
        /// The English caption depends on the edition; the other languages return the same text in
        /// both editions.
        /// </summary>
        public string getFixedControlLabelName(string language)
        {
            if (isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Pevné riadenie";
                    case "English":
                        return "Fixed control";
                    case "Russian":
                        return "Прямой рост времени";
                    case "Czech":
                        return "Pevné řízení";
                    default:
                        return "Pevné riadenie";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Pevné riadenie";
                    case "English":
                        return "Control from start";
                    case "Russian":
                        return "Прямой рост времени";
                    case "Czech":
                        return "Pevné řízení";
                    default:
                        return "Pevné riadenie";
                }
            }
        }
        /// <summary>
        /// Both editions return identical texts. The branch on the edition flag is kept, so any
        /// future edition-specific wording can go into one arm only.
        /// </summary>
        public string getForcedMidnightLabelName(string language)
        {
            if (isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Umelá polnoc";
                    case "English":
                        return "Control over night";
                    case "Russian":
                        return "Искусственная полночь";
                    case "Czech":
                        return "Umělá půlnoc";
                    default:
                        return "Umelá polnoc";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Umelá polnoc";
                    case "English":
                        return "Control over night";
                    case "Russian":
                        return "Искусственная полночь";
                    case "Czech":
                        return "Umělá půlnoc";
                    default:
                        return "Umelá polnoc";
                }
            }
        }

        public string getTypeOfLampLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Svetelný zdroj:";
                case "English":
                    return "Lamp type:";
                case "Russian":
                    return "Источник света:";
                case "Czech":
                    return "Světelný zdroj:";
                default:
                    return "Svetelný zdroj:";
            }
        }

        public string getshowGroupAssigningPanelButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín";
                case "English":
                    return "Group assignation";
                case "Russian":
                    return "Создание групп";
                case "Czech":
                    return "Přiřazování skupin";
                default:
                    return "Priraďovanie skupín";
            }
        }

        public string getshowShowSendingIntervalsPanelButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie harmonogramu";
                case "English":
                    return "Sequence installation";
                case "Russian":
                    return "Установка гармонограммы";
                case "Czech":
                    return "Odesílání harmonogramu";
                default:
                    return "Odosielanie harmonogramu";
            }
        }
        public string getHideButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skryť";
                case "English":
                    return "Hide";
                case "Russian":
                    return "Скрыть";
                case "Czech":
                    return "Skrýt";
                default:
                    return "Skryť";
            }
        }

        /// <summary>
        /// The unit shown is minutes, matching the duration header returned by getRow1HeaderName.
        /// </summary>
        public string getStepOfLineLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Krok (min):";
                case "English":
                    return "Step (min):";
                case "Russian":
                    return "Шаг (мин.):";
                case "Czech":
                    return "Krok (min):";
                default:
                    return "Krok (min):";
            }
        }
        
        public string getSpeedOfLineLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Rýchlosť prehrávania:";
                case "English":
                    return "Speed:";
                case "Russian":
                    return "Скорость имитации:";
                case "Czech":
                    return "Rychlost přehrávání:";
                default:
                    return "Rýchlosť prehrávania:";
            }
        }

        public string getBroadcastRadioButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastaviť pre všetky svietidlá";
                case "English":
                    return "All ballasts";
                case "Russian":
                    return "Установить для всех ламп";
                case "Czech":
                    return "Nastavit pro všechny svítidla";
                default:
                    return "Nastaviť pre všetky svietidlá";
            }
        }
        /// <summary>
        /// The Slovak, Russian, Czech and default texts show the range 1-239 as label text only.
        /// Nothing here enforces the range, so input checks elsewhere must agree with it if either
        /// one changes.
        /// </summary>
        public string getGroupIDRadioButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina (1-239):";
                case "English":
                    return "Specific group:";
                case "Russian":
                    return "Группа (1-239):";
                case "Czech":
                    return "Skupina (1-239):";
                default:
                    return "Skupina (1-239):";
            }
        }
        /// <summary>
        /// The range 0-65535 is the full span of an unsigned 16-bit value. The English text leaves
        /// the range out. This method only shows the range; it does not validate input.
        /// </summary>
        public string getLampIDRadioButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla (0-65535):";
                case "English":
                    return "Specific ballast ID:";
                case "Russian":
                    return "ID лампы (0-65535):";
                case "Czech":
                    return "ID svítidla (0-65535):";
                default:
                    return "ID svietidla (0-65535):";
            }
        }
        public string getRemoveSLMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť";
                case "English":
                    return "Remove";
                case "Russian":
                    return "Удалить";
                case "Czech":
                    return "Odstranit";
                default:
                    return "Odstrániť";
            }
        }

        /// <summary>
        /// getRow0HeaderName to getRow4HeaderName return the headers of the schedule table rows,
        /// one method per row index. The index in the method name is the row position. Reordering
        /// the table rows without renaming these methods would put headers on the wrong rows.
        /// </summary>
        public string getRow0HeaderName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "interval";
                case "English":
                    return "interval";
                case "Russian":
                    return "Интервал";
                case "Czech":
                    return "interval";
                default:
                    return "interval";
            }
        }
        public string getRow1HeaderName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "trvanie [min]";
                case "English":
                    return "duration [min]";
                case "Russian":
                    return "Время [мин]";
                case "Czech":
                    return "trvání [min]";
                default:
                    return "trvanie [min]";
            }
        }
        public string getRow2HeaderName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "úspora [%]";
                case "English":
                    return "saving [%]";
                case "Russian":
                    return "Экономия [%]";
                case "Czech":
                    return "úspora [%]";
                default:
                    return "úspora [%]";
            }
        }
        public string getRow3HeaderName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "príkon [%]";
                case "English":
                    return "power [%]";
                case "Russian":
                    return "расход [%]";
                case "Czech":
                    return "příkon [%]";
                default:
                    return "príkon [%]";
            }
        }
        /// <summary>
        /// Only the English and Russian texts give the unit (hours). The others show just "from -
        /// to".
        /// </summary>
        public string getRow4HeaderName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "od - do";
                case "English":
                    return "from - to [h]";
                case "Russian":
                    return "от -до [час]";
                case "Czech":
                    return "od - do";
                default:
                    return "od - do";
            }
        }
        
        /// <summary>
        /// Returns a new two-element array on every call, so callers may change it without
        /// affecting later calls. Element 0 is the first line of the pop-up and element 1 is the
        /// second. Every branch fills both elements, so neither is ever null.
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzity(string language)
        {
            string[] message =new string[2];
            switch (language)
            {
                case "Slovak":
                    message[0] = "Regulácia v požadovanej oblasti";
                    message[1] = "nie je pre svetelný zdroj povolená.";
                    return message;
                case "English":
                    message[0] = "Dimming of this light source(s)";
                    message[1] = "in the selected area is not allowed.";
                    return message;
                case "Russian":
                    message[0] = "Управление источниками света";
                    message[1] = "в заданной области не разрешено.";
                    return message;
                case "Czech":
                    message[0] = "Regulace v požadované oblasti";
                    message[1] = "není pro světelný zdroj povolena.";
                    return message;
                default:
                    message[0] = "Regulácia v požadovanej oblasti";
                    message[1] = "nie je pre svetelný zdroj povolená.";
                    return message;
            }
        }
        /// <summary>
        /// Returns a new four-element array: two lines saying the dimming is not allowed, then two
        /// lines giving the lowest intensity and the zero option. The limit is put into line 2 with
        /// int.ToString. For example, a limit of 30 gives the Slovak line "Intenzita musí byť
        /// väčšia ako 30 alebo". A negative limit would be printed with its minus sign as is.
        /// Callers index the lines by position, so the order of the elements is part of the
        /// contract.
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzityForTable(string language, int realRestrictionOfIntenzity)
        {
            string[] message = new string[4];
            switch (language)
            {
                case "Slovak":
                    message[0] = "Regulácia v požadovanej oblasti";
                    message[1] = "nie je pre svetelný zdroj povolená.";
                    // The trailing word "alebo" ("or") continues onto line 3. Line 2 and line 3
                    // have to stay together when they are shown.
                    message[2] = "Intenzita musí byť väčšia ako "+realRestrictionOfIntenzity.ToString()+" alebo";
                    message[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return message;
                case "English":
                    message[0] = "Dimming of this light source(s)";
                    message[1] = "in the selected area is not allowed.";
                    // In English the word "or" starts line 3, not the end of line 2. Each language
                    // decides where it splits the sentence.
                    message[2] = "Intensity must be greater than " + realRestrictionOfIntenzity.ToString();
                    message[3] = "or may be switched to Standby mode (value = 0)";
                   return message;
                case "Russian":
                    message[0] = "Управление источниками света ";
                    message[1] = "в заданной области не разрешено.";
                    message[2] = "Интенсивность должна быть больше чем " + realRestrictionOfIntenzity.ToString();
                    message[3] = "или может бфть равна 0 (светильник выключен)";
                    return message;
                case "Czech":
                    message[0] = "Regulace v požadované oblasti";
                    message[1] = "není pro světelný zdroj povolena.";
                    message[2] = "Intenzita musí být větší než " + realRestrictionOfIntenzity.ToString() + " nebo";
                    message[3] = "může mít hodnotu 0 (svítidlo vypnuto).";
                    return message;
                default:
                    message[0] = "Regulácia v požadovanej oblasti";
                    message[1] = "nie je pre svetelný zdroj povolená.";
                    message[2] = "Intenzita musí byť väčšia ako " + realRestrictionOfIntenzity.ToString() + " alebo";
                    message[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return message;
            }
        }
        /// <summary>
        /// Two lines, first the error and then the rule. Every branch fills both elements.
        /// </summary>
        public string[] getMessageForShowPopUpForWrongInputIntoTable(string language)
        {
            string[] message = new string[2];
            switch (language)
            {
                case "Slovak":
                    message[0] = "Chybne zadaný údaj do tabuľky.";
                    message[1] = "Je možné zadať iba prirodzené čísla.";
                    return message;
                case "English":
                    message[0] = "Incorrect entry to the table.";
                    message[1] = "It is possible insert only integers.";
                    return message;
                case "Russian":
                    message[0] = "Неправильный ввод в таблицу.";
                    message[1] = "Вводить можно только числа.";
                    return message;
                case "Czech":
                    message[0] = "Chybně zadaný údaj do tabulky.";
                    message[1] = "Je možné zadat pouze přirozená čísla.";
                    return message;
                default:
                    // The default text differs from the Slovak case by missing diacritics, so an
                    // unknown language key does not produce exactly the Slovak output.
                    message[0] = "Chybne zadany udaj do tabuľky.";
                    message[1] = "Je možné zadať iba prirodzené čísla.";
                    return message;
            }
        }

        /// <summary>
        /// Shown when setting an interval's length would need more intervals than allowed. The
        /// limit itself is not given here; getMessageForMaximumNumberOfIntervalsName is the variant
        /// that includes the number.
        /// </summary>
        public string[] getMessageForShowPopUpForMaximumOfRealIntervals(string language)
        {
            string[] message = new string[2];
            switch (language)
            {
                case "Slovak":
                    message[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    message[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return message;
                case "English":
                    message[0] = "Cannot set up length of interval,";
                    message[1] = "because of exceeding their max number.";
                    return message;
                case "Russian":
                    message[0] = "Невозможно установить длину интервала,";
                    message[1] = "поскольку она превышает максимальный размер.";
                    return message;
                case "Czech":
                    message[0] = "Nelze nastavit délku intervalu,";
                    message[1] = "neboť byl překročen jejich maximální počet.";
                    return message;
                default:
                    message[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    message[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return message;
            }
        }
        /// <summary>
        /// Variant for dragging lines, when a longer interval would pass the interval limit. Two
        /// lines, the same layout as the other pop-ups.
        /// </summary>
        public string[] getMessageForshowPopUpForMaximumOfRealIntervalsDuringChangingLines(string language)
        {
            string[] message = new string[2];
            switch (language)
            {
                case "Slovak":
                    message[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    message[1] = "z dôvodu obmedzenia ich maximalného počtu.";
                    return message;
                case "English":
                    message[0] = "Cannot set up actual length of interval,";
                    message[1] = "due to limitation of their maximal number.";
                    return message;
                case "Russian":
                    message[0] = "Невозможно установить большую длину интервала";
                    message[1] = "из-за ограничений на её максимальный размер.";
                    return message;
                case "Czech":
                    message[0] = "Nelze nastavit větší délku intervalu,";
                    message[1] = "z důvodu omezení jejich maximálního počtu.";
                    return message;
                default:
                    message[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    message[1] = "z dôvodu obmedzenia ich maximalného počtu.";
                    return message;
            }
        }
        /// <summary>
        /// Lamp-type names for the edition without the flag, indexed 0 to 4 by the number in the
        /// method name. The percentages in each name show the dimming range as text only. The real
        /// limit value is not taken from these strings, so changing a percentage here does not
        /// change any behaviour.
        /// </summary>
        public string getRestrictionOfIntenzityNonBriletor2Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid III 100%-50%";
                case "English":
                    return "Metal-halide III 100%-50%";
                case "Russian":
                    return "Металлогалогеновый III 100%-50%";
                case "Czech":
                    return "Metalhalogenid III 100%-50%";
                default:
                    return "Metalhalogenid III 100%-50%";
            }
        }
        public string getRestrictionOfIntenzityNonBriletor1Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid II 100%-60%";
                case "English":
                    return "Metal-halide II 100%-60%";
                case "Russian":
                    return "Металлогалогеновый II 100%-60%";
                case "Czech":
                    return "Metalhalogenid II 100%-60%";
                default:
                    return "Metalhalogenid II 100%-60%";
            }
        }
        public string getRestrictionOfIntenzityNonBriletor0Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid I 100%-70%";
                case "English":
                    // Holds two spaces before the percentages. Parsing these names by splitting on
                    // a single space would give an empty part.
                    return "Metal-halide I  100%-70%";
                case "Russian":
                    return "Металлогалогеновый I 100%-70%";
                case "Czech":
                    return "Metalhalogenid I 100%-70%";
                default:
                    return "Metalhalogenid I  100%-70%";
            }
        }
        public string getRestrictionOfIntenzityNonBriletor3Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vysokotlakový sodík 100%-30%";
                case "English":
                    return "High pressure sodium 100%-30%";
                case "Russian":
                    return "ДНаТ 100%-30%";
                case "Czech":
                    return "Vysokotlaký sodík 100%-30%";
                default:
                    return "Vysokotlakový sodík 100%-30%";
            }
        }
        public string getRestrictionOfIntenzityNonBriletor4Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "LED 100%-1%";
                case "English":
                    return "LED 100%-1%";
                case "Russian":
                    return "Светодиодный 100%-1%";
                case "Czech":
                    return "LED 100%-1%";
                default:
                    return "LED 100%-1%";
            }
        }
        /// <summary>
        /// Lamp-type names for the flagged edition, indexed 0 to 4 by the number in the method
        /// name. The index order (LED first) is not the same as the order in the NonBriletor set
        /// (LED last). Code that maps list positions to these methods has to use the set that
        /// matches the edition.
        /// </summary>
        public string getRestrictionOfIntenzity4Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid II 100%-50%";
                case "English":
                    return "Metal-halide II 100%-50%";
                case "Russian":
                    return "Металлогалогеновый II 100%-50%";
                case "Czech":
                    return "Metalhalogenid II 100%-50%";
                default:
                    return "Metalhalogenid II 100%-50%";
            }
        }
        public string getRestrictionOfIntenzity3Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Metalhalogenid I 100%-35%";
                case "English":
                    return "Metal-halide I  100%-35%";
                case "Russian":
                    return "Металлогалогеновый I 100%-35%";
                case "Czech":
                    return "Metalhalogenid I 100%-35%";
                default:
                    return "Metalhalogenid I  100%-35%";
            }
        }
        public string getRestrictionOfIntenzity2Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vysokotlakový sodík 100%-15%";
                case "English":
                    return "High pressure sodium 100%-15%";
                case "Russian":
                    return "ДНаТ 100%-15%";
                case "Czech":
                    // The Czech text has a space before "-15%" that the other languages do not
                    // have.
                    return "Vysokotlaký sodík 100% -15%";
                default:
                    return "Vysokotlakový sodík 100%-15%";
            }
        }
        public string getRestrictionOfIntenzity1Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Žiarivka  100%-3%";
                case "English":
                    return "Fluorescent lamp  100%-3%";
                case "Russian":
                    return "Люменисцентная лампа 100%-3%";
                case "Czech":
                    return "Zářivka 100%-3%";
                default:
                    return "Žiarivka  100%-3%";
            }
        }
        public string getRestrictionOfIntenzity0Name(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "LED 100%-1%";
                case "English":
                    return "LED 100%-1%";
                case "Russian":
                    return "Светодиодный 100%-1%";
                case "Czech":
                    return "LED 100%-1%";
                default:
                    return "LED 100%-1%";
            }
        }
        /// <summary>
        /// Every language, including the default, returns the same English text. The portName
        /// argument does not appear in the result.
        /// </summary>
        public string getMessageForErrorDuringSendingIntervalsName(string language, string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "English":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "Russian":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "Czech":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                default:
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
            }

        }

        /// <summary>
        /// The same English text as the other connection messages; portName is not used in the
        /// output.
        /// </summary>
        public string getMessageForFailedCommunicationDuringGettingConsumption(string language, string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "English":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "Russian":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "Czech":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                default:
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
            }

        }
        public string getSendDataButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslať";
                case "English":
                    return "Install";
                case "Russian":
                    return "Установить";
                case "Czech":
                    return "Odeslat";
                default:
                    return "Odoslať";
            }

        }

        public string getMessageForMaximumNumberOfRealIntervalsName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximalny počet.";
                case "English":
                    return "It is impossible to add another interval because of exceeding their max number.";
                case "Russian":
                    return "Не удалось добавить интервал, поскольку уже достигнуто максимальное число интервалов.";
                case "Czech":
                    return "Nelze přidat další interval. Byl překročen jejich maximální počet.";
                default:
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximalny počet.";
            }

        }
        /// <summary>
        /// The limit is added with int.ToString and followed by a full stop. For example, 24 gives
        /// "...Max number of interval is: 24." in English.
        /// </summary>
        public string getMessageForMaximumNumberOfIntervalsName(string language, int maxNumberOfIntervals)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Maximalny počet intervalov je: " + maxNumberOfIntervals.ToString() + ".";
                case "English":
                    return "It is impossible to add another interval. Max number of interval is: " + maxNumberOfIntervals.ToString() + ".";
                case "Russian":
                    return "Не удалось добавить интервал. Максимальное число интервалов " + maxNumberOfIntervals.ToString() + ".";
                case "Czech":
                    return "Nelze přidat další interval. Maximální počet intervalů je: " + maxNumberOfIntervals.ToString() + ".";
                default:
                    return "Nie je možné pridať ďalší interval. Maximalny počet intervalov je: " + maxNumberOfIntervals.ToString() + ".";
            }

        }

        public string getMessageForSavingSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť harmonogram?";
                case "English":
                    return "Would you like to save this sequence?";
                case "Russian":
                    return "Сохранить гармонограмму ?";
                case "Czech":
                    return "Uložit harmonogram?";
                default:
                    return "Uložiť harmonogram?";
            }

        }
        /// <summary>
        /// Returns a FileDialog.Filter string in the form "description|pattern", with a pipe
        /// between the two halves. Adding another file type means adding a further
        /// "|description|pattern" pair. An odd number of parts makes the dialog throw
        /// ArgumentException when the filter is set. The flagged edition filters *.ecs files and
        /// the other edition filters *.vpp files, so each edition's dialogs see only its own
        /// extension.
        /// </summary>
        public string getTextForFilterInFileDialog(string language)
        {
            if (isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "QuabeRex súbor (*.ecs)|*.ecs";
                    case "English":
                        return "QuabeRex file (*.ecs)|*.ecs";
                    case "Russian":
                        return "Файл QuabeRex  (*.ecs)|*.ecs";
                    case "Czech":
                        return "QuabeRex soubor (*.ecs)|*.ecs";
                    default:
                        return "QuabeRex súbor (*.ecs)|*.ecs";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Torvelor Reprogramming Software súbor (*.vpp)|*.vpp";
                    case "English":
                        return "Torvelor Reprogramming Software file (*.vpp)|*.vpp";
                    case "Russian":
                        return "Файл Torvelor Reprogramming Software (*.vpp)|*.vpp";
                    case "Czech":
                        return "Torvelor Reprogramming Software soubor (*.vpp)|*.vpp";
                    default:
                        return "Torvelor Reprogramming Software súbor (*.vpp)|*.vpp";
                }
            }
        }
        /// <summary>
        /// One title for both editions, unlike the open-dialog title.
        /// </summary>
        public string getTextForTitleInSaveFileDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram.";
                case "English":
                    return "Select a folder to save the sequence";
                case "Russian":
                    return "Выберете папку для сохранения гармонограммы";
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit harmonogram.";
                default:
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram.";
            }

        }
        /// <summary>
        /// The title names the file type of the edition, so it matches the filter returned by
        /// getTextForFilterInFileDialog.
        /// </summary>
        public string getTextForTitleInOpenFileDialog(string language)
        {
            if (isBriletorVersion)
            {
                switch (language)
                {
                    case "Slovak":
                        return "Vyberte QuabeRex súbor harmonogramu, ktorý sa má načíťať.";
                    case "English":
                        return "Select QuabeRex sequence file to load.";
                    case "Russian":
                        return "Выберете файл гармонограммы QuabeRex для загрузки";
                    case "Czech":
                        return "Vyberte QuabeRex soubor harmonogramu, který se má načíst.";
                    default:
                        return "Vyberte QuabeRex súbor harmonogramu, ktorý sa má načíťať.";
                }
            }
            else
            {
                switch (language)
                {
                    case "Slovak":
                        return "Vyberte Torvelor Reprogramming Software súbor harmonogramu, ktorý sa má načíťať.";
                    case "English":
                        return "Select VTorvelor Reprogramming Software sequence file to load.";
                    case "Russian":
                        return "Выберете файл гармонограммы Torvelor Reprogramming Software для загрузки";
                    case "Czech":
                        return "Vyberte Torvelor Reprogramming Software soubor harmonogramu, který se má načíst.";
                    default:
                        return "Vyberte Torvelor Reprogramming Software súbor harmonogramu, ktorý sa má načíťať.";
                }
            }
        }
        public string getTextForNewSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nový harmonogram";
                case "English":
                    return "New sequence";
                case "Russian":
                    return "Новая гармонограмма";
                case "Czech":
                    return "Nový harmonogram";
                default:
                    return "Nový harmonogram";
            }

        }
        /// <summary>
        /// The default text uses a different word for the simulation than the Slovak case, so it is
        /// not the same string as the Slovak text.
        /// </summary>
        public string getMessageForClosingDuringSimulation(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončiť aplikáciu počas simulácie?";
                case "English":
                    return "Close application during simulation?";
                case "Russian":
                    return "Выйти из программы во время имитации ?";
                case "Czech":
                    return "Ukončit aplikaci během simulace?";
                default:
                    return "Ukončiť aplikáciu počas prehrávania?";
            }

        }

        /// <summary>
        /// The version argument is added to the end unchanged. Pass the display text of the
        /// application version, for example "2.1.5", so the sentence reads naturally.
        /// </summary>
        public string getMessageForWrongVersionFileOpening(string language, string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvolený harmonogram nebol uložený vo verzii aplikácie: " + version;
                case "English":
                    return "Selected sequence was not saved in the version of application: " + version;
                case "Russian":
                    return "Выбраннвя гармонограмма не была сохранена в версии "+version;
                case "Czech":
                    return "Zvolený harmonogram nebyl uložen ve verzi aplikace: " + version;
                default:
                    return "Zvolený harmonogram nebol uložený vo verzii aplikácie: " + version;
            }

        }

        /// <summary>
        /// Shown when a file comes from an edition older than the given version. The Russian text
        /// is the same as the one in getMessageForWrongVersionFileOpening.
        /// </summary>
        public string getMessageForOlderVersionFileOpening(string language, string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné načítať zvolený harmonogram, keďže bol uložený v staršej verzii aplikácie ako: " + version;
                case "English":
                    return "Unable to load selected sequence, because the sequence was saved in older version of application than: " + version;
                case "Russian":
                    return "Выбраннвя гармонограмма не была сохранена в версии " + version;
                case "Czech":
                    return "Není možné načíst zvolený harmonogram, protože byl uložen ve starší verzi aplikace jako: " + version;
                default:
                    return "Nie je možné načítať zvolený harmonogram, keďže bol uložený v staršej verzii aplikácie ako: " + version;
            }

        }

        /// <summary>
        /// Warns that assigning with no groups selected only deletes the existing groups. Show it
        /// before the assignment is sent, because after sending the existing groups are already
        /// gone.
        /// </summary>
        public string getMessageForNoSelectedGroupInAssigningGroups(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Žiadna zvolená skupina. Po priradení sa len vymažu všetky existujúce skupiny.";
                case "English":
                    return "Groups selection is empty. New assignation will erase existing assignation!";
                case "Russian":
                    return "Вы не выбрали ни одной группы ! При сохранении все группы будут уничтожены !";
                case "Czech":
                    return "Žádná zvolená skupina. Po přiřazení se jenom vymažou všechny existující skupiny.";
                default:
                    return "Žiadna zvolená skupina. Po priradení sa len vymažu všetky existujúce skupiny.";
            }

        }

        public string getMessageForErrorDuringOpeningWrongFile(string language, string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Snažíte sa otvoriť nespravny súbor alebo otváraný harmonogram nebol uložený vo verzii aplikácie: " + version;
                case "English":
                    return "Opening wrong file or opening sequence was not saved in the version of application: " + version;
                case "Russian":
                    return "Файл испорчен или гармонограмма не была сохранена в версии: " + version;
                case "Czech":
                    return "Snažíte se otevřít nesprávný soubor nebo otevírán harmonogram nebyl uložen ve verzi aplikace: " + version;
                default:
                    return "Snažíte sa otvoriť nespravny súbor alebo otváraný harmonogram nebol uložený vo verzii aplikácie: " + version;
            }
        }

        public string getMessageForOtherErrorDuringFileOpening(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytla sa chyba počas otvárania harmonogramu.";
                case "English":
                    return "An error occurred during opening sequence.";
                case "Russian":
                    return "Во время открытия гармонограммы произошла ошибка.";
                case "Czech":
                    return "Vyskytla se chyba během otevírání harmonogramu.";
                default:
                    return "Vyskytla sa chyba počas otvárania harmonogramu.";
            }
        }
        public string getMessageForCorrectSentIntervalsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov prebehlo úspešne.";
                case "English":
                    return "Setting of the intervals was successful.";
                case "Russian":
                    return "Интервал успешно установлен !";
                case "Czech":
                    return "Nastavení intervalů proběhlo úspěšně.";
                default:
                    return "Nastavenie intervalov prebehlo úspešne.";
            }
        }

        public string getMessageForCorrectAssigningGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradenie skupín prebehlo úspešne.";
                case "English":
                    return "Groups assignation was successful.";
                case "Russian":
                    return "Группа успешно установлена !";
                case "Czech":
                    return "Přiřazení skupin proběhlo úspěšně.";
                default:
                    return "Priradenie skupín prebehlo úspešne.";
            }
        }

        public string getMessageForRemovingGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazanie všetkých skupín prebehlo úspešne.";
                case "English":
                    return "Removing of all groups was successful.";
                case "Russian":
                    return "Все группы успешно удалены !";
                case "Czech":
                    return "Vymazání všech skupin proběhlo úspěšně.";
                default:
                    return "Vymazanie všetkých skupín prebehlo úspešne.";
            }
        }

        /// <summary>
        /// The "\n" splits the text into two lines in a message box: the failure, then the request
        /// to retry.
        /// </summary>
        public string getMessageForInCorrectSentIntervalsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov zlyhalo.\nProsím, zopakujte odoslanie údajov ešte raz.";
                case "English":
                    return "Setting of the intervals failed.\nPlease install sequence again.";
                case "Russian":
                    return "Интервалы не установлены.\nПовторите, пожалуйста, установку !";
                case "Czech":
                    return "Nastavení intervalů selhalo.\nProsím, zopakujte odeslání údajů ještě jednou.";
                default:
                    return "Nastavenie intervalov zlyhalo.\nProsím, zopakujte odoslanie údajov ešte raz.";
            }

        }

        /// <summary>
        /// The device name is read from deviceName at call time. In the default branch there is no
        /// full stop before "\n", unlike the Slovak case.
        /// </summary>
        public string getMessageForInCorrectSentIntervalsToPantherBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov zlyhalo z dovodu prehriatia jednotky " + deviceName + ".\nProsím, zopakujte odoslanie údajov ešte raz.";
                case "English":
                    return "Setting of the intervals failed because of overheating device " + deviceName + ".\nPlease install sequence again.";
                case "Russian":
                    return "Интервалы не установлены из-за перегрева блока " + deviceName + ".\n Повторите, пожалуйста, установку !";
                case "Czech":
                    return "Nastavení intervalů selhalo z důvodu přehřátí jednotky " + deviceName + ".\nProsím, zopakujte odeslání údajů ještě jednou.";
                default:
                    return "Nastavenie intervalov zlyhalo z dovodu prehriatia jednotky " + deviceName + "\nProsím, zopakujte odoslanie údajov ešte raz.";
            }
        }

        public string getMessageForInCorrectSentDataForAssigningGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín zlyhalo.\nProsím, zopakujte priradenie skupín ešte raz.";
                case "English":
                    return "Groups assignation failed.\nPlease repeat groups assignation again.";
                case "Russian":
                    return "Группы не установлены.\n Повторите, пожалуйста, установку групп!";
                case "Czech":
                    return "Přiřazování skupin selhalo.\nProsím, zopakujte přiřazení skupin ještě jednou.";
                default:
                    return "Priraďovanie skupín zlyhalo.\nProsím, zopakujte priradenie skupín ešte raz.";
            }

        }
        /// <summary>
        /// Same layout as the interval overheating message, but for group assignment. deviceName is
        /// read at call time.
        /// </summary>
        public string getMessageForInCorrectSentDataForAssignmentGroupsToPantherBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín zlyhalo z dovodu prehriatia jednotky " + deviceName + ".\nProsím, zopakujte priradenie skupín ešte raz.";
                case "English":
                    return "Groups assignation failed because of overheating device " + deviceName + ".\nPlease repeat groups assignation again.";
                case "Russian":
                    return "Группы не установлены из-за перегрева блока " + deviceName + ".\n Повторите, пожалуйста, установку групп !";
                case "Czech":
                    return "Přiřazování skupin selhalo z důvodu přehřátí jednotky " + deviceName + ".\nProsím, zopakujte přiřazení skupin ještě jednou.";
                default:
                    return "Priraďovanie skupín zlyhalo z dovodu prehriatia jednotky " + deviceName + "\nProsím, zopakujte priradenie skupín ešte raz.";
            }
        }
        /// <summary>
        /// The path is added to the end unchanged. Pass the folder in the form the user should look
        /// for it.
        /// </summary>
        public string getMessageForFailedOpenGuide(string language, string path)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba pri otváraní návodu. Skontrolujte či sa návod nachádza v zložke: " + path;
                case "English":
                    return "Error during opening the guide. Check whether the manual is in the folder: " + path;
                case "Russian":
                    return "Ошибка открытия руководства. Проверьте, есть ли руководство в папке: " + path;
                case "Czech":
                    return "Chyba při otevírání návodu. Zkontrolujte zda se návod nachází ve složce: " + path;
                default:
                    return "Chyba pri otváraní návodu. Skontrolujte či sa návod nachádza v zložke: " + path;
            }

        }

        /// <summary>
        /// The device name comes from deviceName at the time of the call.
        /// </summary>
        public string getMessageForInCorrectSentData(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslané údaje jednotke " + deviceName + " sú nesprávne.";
                case "English":
                    return "Sent data to device " + deviceName + " is incorrect";
                case "Russian":
                    return "Ошибка при передаче данных в блок " + deviceName + ".";
                case "Czech":
                    return "Odeslané údaje jednotce " + deviceName + " jsou nesprávné.";
                default:
                    return "Odoslané údaje jednotke " + deviceName + " sú nesprávne.";
            }

        }

        public string getMessageForBusyPanterDevice(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " je aktuálne zaneprázdnené.";
                case "English":
                    return "The device " + deviceName + " is currently busy";
                case "Russian":
                    return "Блок " + deviceName + " временно занят.";
                case "Czech":
                    return "Zařízení " + deviceName + " je aktuálně zaneprázdněné.";
                default:
                    return "Zariadenie " + deviceName + " je aktuálne zaneprázdnené.";
            }

        }
        public string getMessageForFailedSettingOfIntensityDuringSimulation(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intenzity svietenia zlyhalo.\nPokračujte v simulácií stlačením tlačidla OK.";
                case "English":
                    return "Setting intensity of lighting failed.\nContinue the simulation by pressing OK.";
                case "Russian":
                    return "Не удалось установить заданную интенсивность освещения.\nДля продолжения имитации нажмите OK.";
                case "Czech":
                    return "Nastavení intenzity svícení selhalo.\nPokračujte v simulací stisknutím tlačítka OK.";
                default:
                    return "Nastavenie intenzity svietenia zlyhalo.\nPokračujte v simulácií stlačením tlačidla OK.";
            }

        }
        /// <summary>
        /// Shown when a new command was not accepted in time.
        /// </summary>
        public string getMessageForTimeoutForAcceptingCode(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Časový limit pre prijatie nového príkazu uplynul.";
                case "English":
                    return "Timeout for accepting another command.";
                case "Russian":
                    return "Пауза перед принятием другой команды.";
                case "Czech":
                    return "Časový limit pro přijetí nového příkazu uplynul.";
                default:
                    return "Časový limit pre prijatie nového príkazu uplynul.";
            }
        }
        /// <summary>
        /// Tells the user that sending pauses until the device cools down. It is paired with
        /// getMessageForAgainNormalTemperaturePanter, which reports that sending has resumed.
        /// </summary>
        public string getMessageForOverheatingPanter(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Prehriatie jednotky " + deviceName + ".\nOdosielanie bude pokračovať po jej vychladnutí.";
                case "English":
                    return "Overheat of device " + deviceName + ".\nInstalling will continue after cooling.";
                case "Russian":
                    return "Перегрев блока " + deviceName + ".\nУстановка продолжится после охлаждения.";
                case "Czech":
                    return "Přehřátí jednotky " + deviceName + ".\nOdesílání bude pokračovat po jejím vychladnutí.";
                default:
                    return "Prehriatie jednotky " + deviceName + ".\nOdosielanie bude pokračovať po jej vychladnutí.";
            }
        }
        /// <summary>
        /// The English and Russian texts break the line with "\n"; Slovak and Czech keep a single
        /// line.
        /// </summary>
        public string getMessageForAgainNormalTemperaturePanter(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Teplota jednotky " + deviceName + " je opäť v norme. Odosielanie pokračuje.";
                case "English":
                    return "Temperature of device " + deviceName + " is normal again.\nInstalling continues.";
                case "Russian":
                    return "Температура блока " + deviceName + " в норме.\nУстановка продолжается.";
                case "Czech":
                    return "Teplota jednotky " + deviceName + " je opět v normě. Odesílání pokračuje.";
                default:
                    return "Teplota jednotky " + deviceName + " je opäť v norme. Odosielanie pokračuje.";
            }
        }
        /// <summary>
        /// The same English text as the other connection-error methods; portName is not used in the
        /// output.
        /// </summary>
        public string getMessageForErrorOpeningPortBeforeSimulation(string language, string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "English":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "Russian":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                case "Czech":
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
                default:
                    return "Programmer connection is not initiated, please connect the Programmer to the USB port and initiate by clicking on a button in top right corner of this software.";
            }
        }

        /// <summary>
        /// The full label with the ID range. getLampIDLabelShortName is the same text without the
        /// range, for narrow spaces.
        /// </summary>
        public string getLampIDLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla (0-65535):";
                case "English":
                    return "Ballast ID (0-65535):";
                case "Russian":
                    return "ID лампы (0-65535):";
                case "Czech":
                    return "ID svítidla (0-65535):";
                default:
                    return "ID svietidla (0-65535):";
            }
        }
        public string getLampIDLabelShortName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla:";
                case "English":
                    return "Ballast ID:";
                case "Russian":
                    return "ID лампы:";
                case "Czech":
                    return "ID svítidla:";
                default:
                    return "ID svietidla:";
            }
        }
        public string getBroadcastCheckBoxName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastaviť pre všetky svietidlá";
                case "English":
                    return "Install to all ballasts";
                case "Russian":
                    return "Установить для всех светильников";
                case "Czech":
                    return "Nastavit pro všechny svítidla";
                default:
                    return "Nastaviť pre všetky svietidlá";
            }
        }
        public string getSendingDataLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov...";
                case "English":
                    return "Installing sequence...";
                case "Russian":
                    return "Передача данных ...";
                case "Czech":
                    return "Odesílání dat...";
                default:
                    return "Odosielanie údajov...";
            }
        }
        public string getCommunicationSettingToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Komunikácia";
                case "English":
                    return "Communication";
                case "Russian":
                    return "Связь";
                case "Czech":
                    return "Komunikace";
                default:
                    return "Komunikácia";
            }
        }
        public string getCommunicationSettingFormTextName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie komunikácie";
                case "English":
                    return "Communication settings";
                case "Russian":
                    return "Параметры связи";
                case "Czech":
                    return "Nastavení komunikace";
                default:
                    return "Nastavenie komunikácie";
            }
        }

        public string getSerialPortLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Sériový port:";
                case "English":
                    return "Serial port:";
                case "Russian":
                    return "Серийный порт:";
                case "Czech":
                    return "Sériový port:";
                default:
                    return "Sériový port:";
            }
        }
        public string getBbaudrateLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Prenosová rýchlosť";
                case "English":
                    return "Baudrate";
                case "Russian":
                    return "Скорость передачи";
                case "Czech":
                    return "Přenosová rychlost";
                default:
                    return "Prenosová rýchlosť";
            }
        }

        public string getAverageLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priemer";
                case "English":
                    return "AVG";
                case "Russian":
                    return "Средн.";
                case "Czech":
                    return "Průměr";
                default:
                    return "Priemer";
            }
        }
        public string getConsumedPowerLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Spotreba";
                case "English":
                    return "Consumption";
                case "Russian":
                    return "Расход";
                case "Czech":
                    return "Spotřeba";
                default:
                    return "Spotreba";
            }
        }
        public string getShowAndStartPowerConsumptionButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Wattmeter";
                case "English":
                    return "Wattmeter";
                case "Russian":
                    return "Мощность";
                case "Czech":
                    return "Wattmetr";
                default:
                    return "Wattmeter";
            }
        }
        public string getSelectedGroupsLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvolené skupiny:";
                case "English":
                    return "Selected groups:";
                case "Russian":
                    return "Выбраны группы:";
                case "Czech":
                    return "Zvolené skupiny:";
                default:
                    return "Zvolené skupiny:";
            }
        }
        public string getGroupsSelectionLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber skupín:";
                case "English":
                    return "Groups selection:";
                case "Russian":
                    return "Выбор групп:";
                case "Czech":
                    return "Výběr skupin:";
                default:
                    return "Výber skupín:";
            }
        }
        public string getAssignGroupsButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradiť skupiny";
                case "English":
                    return "Assign groups";
                case "Russian":
                    return "Назначить группу:";
                case "Czech":
                    return "Přiřadit skupiny";
                default:
                    return "Priradiť skupiny";
            }
        }
        public string getAssignProgressBarLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie";
                case "English":
                    return "Assigning";
                case "Russian":
                    return "Установка";
                case "Czech":
                    return "Přiřazování";
                default:
                    return "Priraďovanie";
            }
        }
        public string getShowEnergySavingCalculatorButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otvoriť Energy Savings Calculator";
                case "English":
                    return "Open Energy Savings Calculator";
                case "Russian":
                    return "Калькулятор экономии";
                case "Czech":
                    return "Otevřít Energy Savings Calculator";
                default:
                    return "Otvoriť Energy Savings Calculator";
            }
        }
        /// <summary>
        /// The method name does not match its text: it returns the calculator caption, like
        /// getShowEnergySavingCalculatorButtonName, with a longer Russian wording.
        /// </summary>
        public string getCzechCrownToolStripMenuItemName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otvoriť Energy Savings Calculator";
                case "English":
                    return "Open Energy Savings Calculator";
                case "Russian":
                    return "Открыть Калькулятор Экономии Энергии";
                case "Czech":
                    return "Otevřít Energy Savings Calculator";
                default:
                    return "Otvoriť Energy Savings Calculator";
            }
        }
        /// <summary>
        /// A sentence that ends without a target. The caller is expected to put the web link right
        /// after this text.
        /// </summary>
        public string getAboutBRILETORLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Spoločnosť BRILETOR, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňujúce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
                case "English":
                    return "BRILETOR, Ltd. develops, manufacturers and markets innovative solutions enabling energy savings. For more information, please visit";
                case "Russian":
                    return "ООО BRILETOR - разработка, производство и продажа инновационнных решений в области экономии энергии. Для более подробной информации посетите, пожалуйста, ";
                case "Czech":
                    return "Společnost BRILETOR, s.r.o. vyvíjí, vyrábí a nabízí na trhu inovativní řešení umožňující energetické úspory. Bližší informace se nacházejí na webové stránce";
                default:
                    return "Spoločnosť BRILETOR, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňujúce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
            }
        }

        public string getMessageForProblemWithOpeningScheduleFrimHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ospravedlňujeme sa, ale nastal neočakávaný problém s otvorením harmonogramu z histórie.";
                case "English":
                    return "We are sorry, but an unexpected problem occured during opening sequence from the history.";
                case "Russian":
                    return "Извините, произошла ошибка при считывании гармонограммы из сохранённой истории.";
                case "Czech":
                    return "Omlouváme se, ale nastal neočekávaný problém s otevřením harmonogramu z historie.";
                default:
                    return "Ospravedlňujeme sa, ale nastal neočakávaný problém s otvorením harmonogramu z histórie.";
            }
        }

        public string getMessageForEmptyHistoryOfSentSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "História odoslaných harmonogramov je prázdna.";
                case "English":
                    return "History of installed sequenses is empty.";
                case "Russian":
                    return "История установленных гармонограмм пуста.";
                case "Czech":
                    return "Historie odeslaných harmonogramů je prázdná.";
                default:
                    return "História odoslaných harmonogramov je prázdna.";
            }
        }

        public string getMessageForUnexpectedProblemDuringSavingScheduleToHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa neočakávaný problém pri ukladaní aktuálneho harmonogramu do histórie odoslaných harmonogramov.";
                case "English":
                    return "Unexpected problem occurred during saving this sequence to the history of installed sequences.";
                case "Russian":
                    return "Произошла ошибка при записи гармонограммы в историю установленных гармонограмм.";
                case "Czech":
                    return "Vyskytl se neočekávaný problém při ukládání aktuálního harmonogramu do historie odeslaných harmonogramů.";
                default:
                    return "Vyskytol sa neočakávaný problém pri ukladaní aktuálneho harmonogramu do histórie odoslaných harmonogramov.";
            }
        }

        public string getMessageForUnexpectedProblemDuringOpeningOfSentHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa neočakávaný problém pri načítaní histórie odoslaných harmonogramov. História odoslaných harmonogramov preto nebude k dispozícií.";
                case "English":
                    return "Unexpected problem occurred during loading the history of installed sequences. The history of installed sequences will not be available.";
                case "Russian":
                    return "Произошла ошибка при считывании гармонограммы из истории установок. История установленных гармонограмм недоступна.";
                case "Czech":
                    return "Vyskytl se neočekávaný problém při načítání historie odeslaných harmonogramů. Historie odeslaných harmonogramů proto nebude k dispozici.";
                default:
                    return "Vyskytol sa neočakávaný problém pri načítaní histórie odoslaných harmonogramov. História odoslaných harmonogramov preto nebude k dispozícií.";
            }
        }

        public string getTextOfHistoryOfSentScheduleFormName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "História odoslaných harmonogramov";
                case "English":
                    return "History of installed sequences";
                case "Russian":
                    return "История установленных гармонограмм";
                case "Czech":
                    return "Historie odeslaných harmonogramů";
                default:
                    return "História odoslaných harmonogramov";
            }
        }

        public string getSentDateLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Dátumy odoslania";
                case "English":
                    return "Installation dates";
                case "Russian":
                    return "Дата установки";
                case "Czech":
                    return "Data odeslání";
                default:
                    return "Dátumy odoslania";
            }
        }
        public string getInstalledForAllLampsName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslané všetkým svietidlám";
                case "English":
                    return "Installed to all ballasts";
                case "Russian":
                    return "Установка для всех светильников";
                case "Czech":
                    return "Odeslané všem svítidlům";
                default:
                    return "Odoslané všetkým svietidlám";
            }
        }
        public string getDisplayButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zobraziť";
                case "English":
                    return "Display";
                case "Russian":
                    return "Дисплей";
                case "Czech":
                    return "Zobrazit";
                default:
                    return "Zobraziť";
            }
        }
        public string getCancelButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zrušiť";
                case "English":
                    return "Cancel";
                case "Russian":
                    return "Отменить";
                case "Czech":
                    return "Zrušit";
                default:
                    return "Zrušiť";
            }
        }
        public string getSampleSequencesLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vzorové harmonogramy:";
                case "English":
                    return "Sample sequences:";
                case "Russian":
                    return "Пример гармонограммы:";
                case "Czech":
                    return "Vzorové harmonogramy:";
                default:
                    return "Vzorové harmonogramy:";
            }
        }
        public string getPredefinedSchedule1ButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 1";
                case "English":
                    return "Sequences 1";
                case "Russian":
                    return "Гармонограмма 1";
                case "Czech":
                    return "Harmonogram 1";
                default:
                    return "Harmonogram 1";
            }
        }
        public string getPredefinedSchedule2ButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 2";
                case "English":
                    return "Sequences 2";
                case "Russian":
                    return "Гармонограмма 2";
                case "Czech":
                    return "Harmonogram 2";
                default:
                    return "Harmonogram 2";
            }
        }
        public string getPredefinedSchedule3ButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 3";
                case "English":
                    return "Sequences 3";
                case "Russian":
                    return "Гармонограмма 3";
                case "Czech":
                    return "Harmonogram 3";
                default:
                    return "Harmonogram 3";
            }
        }
        public string getPredefinedSchedule4ButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 4";
                case "English":
                    return "Sequences 4";
                case "Russian":
                    return "Гармонограмма 4";
                case "Czech":
                    return "Harmonogram 4";
                default:
                    return "Harmonogram 4";
            }
        }
        public string getPredefinedSchedule5ButtonName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram 5";
                case "English":
                    return "Sequences 5";
                case "Russian":
                    return "Гармонограмма 5";
                case "Czech":
                    return "Harmonogram 5";
                default:
                    return "Harmonogram 5";
            }
        }
        /// <summary>
        /// getSlovakLanguageName to getCzechLanguageName give the name of each language as written
        /// in the current UI language. The language keys stay the fixed English strings no matter
        /// which names are shown.
        /// </summary>
        public string getSlovakLanguageName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Slovenský";
                case "English":
                    return "Slovak";
                case "Russian":
                    return "словацкий";
                case "Czech":
                    return "Slovenský";
                default:
                    return "Slovenský";
            }
        }
        public string getEnglishLanguageName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Anglický";
                case "English":
                    return "English";
                case "Russian":
                    return "английский";
                case "Czech":
                    return "Anglický";
                default:
                    return "Anglický";
            }
        }
        public string getRussianLanguageName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ruský";
                case "English":
                    return "Russian";
                case "Russian":
                    return "русский";
                case "Czech":
                    return "Ruský";
                default:
                    return "Ruský";
            }
        }
        public string getCzechLanguageName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Český";
                case "English":
                    return "Czech";
                case "Russian":
                    return "чешский";
                case "Czech":
                    return "Český";
                default:
                    return "Český";
            }
        }
        /// <summary>
        /// Unit symbols. Only Russian uses Cyrillic symbols. Put them after the number text that
        /// the caller formats.
        /// </summary>
        public string getWattSymbol(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "W";
                case "English":
                    return "W";
                case "Russian":
                    return "Вт";
                case "Czech":
                    return "W";
                default:
                    return "W";
            }
        }
        public string getkiloWattSymbol(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "kW";
                case "English":
                    return "kW";
                case "Russian":
                    return "кВт";
                case "Czech":
                    return "kW";
                default:
                    return "kW";
            }
        }
        public string getPlayPauseName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Spustiť/Pauza";
                case "English":
                    return "Play/Pause";
                case "Russian":
                    return "Играть/Пауза";
                case "Czech":
                    return "Spustit/Pauza";
                default:
                    return "Spustiť/Pauza";
            }
        }
        public string getStartName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Štart";
                case "English":
                    return "Start";
                case "Russian":
                    return "Start";
                case "Czech":
                    return "Start";
                default:
                    return "Start";
            }
        }
        public string getStopName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Stop";
                case "English":
                    return "Stop";
                case "Russian":
                    return "Stop";
                case "Czech":
                    return "Stop";
                default:
                    return "Stop";
            }
        }
        /// <summary>
        /// comPortName must not be null, because ToString is called on it directly and a null
        /// argument throws NullReferenceException. The same rule applies to the other port messages
        /// below.
        /// </summary>
        public string getMessageForDetectionOfDeviceEcoboxOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
                case "English":
                    return "Searching for " + deviceName + " device on port " + comPortName.ToString();
                case "Russian":
                    return "Поиск устройства " + deviceName + " на порту " + comPortName.ToString();
                case "Czech":
                    return "Hledaní zařízení " + deviceName + " na portu " + comPortName.ToString();
                default:
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
            }
        }
        public string getMessageForThisActionMayTakeSeveralMinutes(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Táto akcia môže trvať niekoľko minút...";
                case "English":
                    return "This action may take several minutes...";
                case "Russian":
                    return "Выполнение может длиться несколько минут...";
                case "Czech":
                    return "Tato akce může trvat několik minut...";
                default:
                    return "Táto akcia môže trvať niekoľko minút...";
            }
        }
        /// <summary>
        /// The leading check mark marks success in a list of probe results. The "x" prefix in the
        /// not-found messages marks failure.
        /// </summary>
        public string getMessageForEcoboxDeviceFoundOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
                case "English":
                    return "√ " + deviceName + " device found on port " + comPortName.ToString();
                case "Russian":
                    return "√ " + deviceName + " найден на порту " + comPortName.ToString();
                case "Czech":
                    return "√ Zařízení " + deviceName + " nalezeno na portu " + comPortName.ToString();
                default:
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
            }
        }
        /// <summary>
        /// The default branch has no "x" prefix, unlike the Slovak case it otherwise copies.
        /// </summary>
        public string getMessageForEcoboxDeviceNotFoundOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
                case "English":
                    return "x " + deviceName + " device not found on port " + comPortName.ToString();
                case "Russian":
                    return "x " + deviceName + " не найден на порту " + comPortName.ToString();
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno na portu " + comPortName.ToString();
                default:
                    return "Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
            }
        }
        /// <summary>
        /// The Russian text has no "x" prefix and starts directly with the device name.
        /// </summary>
        public string getMessageForEcoboxDeviceNotFound(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené.";
                case "English":
                    return "x " + deviceName + " device not found.";
                case "Russian":
                    return deviceName + " не найден.";
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno.";
                default:
                    return "x Zariadenie " + deviceName + " nenájdené.";
            }
        }
        public string getMessageForContinueApplicationWithoutConnectedEcobox(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Aplikácia bude pokračovať bez pripojeného zariadenia " + deviceName + ".";
                case "English":
                    return "The application will continue without " + deviceName + " device connected.";
                case "Russian":
                    return "Работа программы продолжится без соединения с " + deviceName + ".";
                case "Czech":
                    return "Aplikace bude pokračovat bez připojeného zařízení " + deviceName + ".";
                default:
                    return "Aplikácia bude pokračovať bez pripojeného zariadenia " + deviceName + ".";
            }
        }
        public string getCountrySettingsFormName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie krajiny";
                case "English":
                    return "Country of installation settings";
                case "Russian":
                    return "Country of installation settings";
                case "Czech":
                    return "Nastavení země";
                default:
                    return "Nastavenie krajiny";
            }
        }
        /// <summary>
        /// isFirstRunOfApplication changes only the English and Russian texts. On the first run
        /// they ask for a default country for ballast settings; after that they describe the
        /// startup country. Slovak, Czech and unknown keys ignore the flag.
        /// </summary>
        public string getCountryChoosingLabelText(string language, bool isFirstRunOfApplication)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber krajiny, ktorá sa nastaví pri zapnutí aplikácie:";
                case "English":
                    if (isFirstRunOfApplication == true)
                        return "Please choose your default country of installation for ballast settings:";
                    else
                        return "Select a country of installation which is set on applications startup:";
                case "Russian":
                    if (isFirstRunOfApplication == true)
                        return "Please choose your default country of installation for ballast settings:";
                    else
                        return "Select a country of installation which is set on applications startup:";
                case "Czech":
                    return "Výběr země, která se nastaví při zapnutí aplikace:";
                default:
                    return "Výber krajiny, ktorá sa nastaví pri zapnutí aplikácie:";
            }
        }
        public string getSaveButtonCountrySettingsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť";
                case "English":
                    return "Save";
                case "Russian":
                    return "Save";
                case "Czech":
                    return "Uložit";
                default:
                    return "Uložiť";
            }
        }
        public string getRememberSequenceAfterClosingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pamätať harmonogram po vypnutí aplikácie";
                case "English":
                    return "Remember sequence after closing application";
                case "Russian":
                    return "Remember sequence after closing application";
                case "Czech":
                    return "Pamatovat harmonogram po vypnutí aplikace";
                default:
                    return "Pamätať harmonogram po vypnutí aplikácie";
            }
        }
        public string getMessageForSavingSequenceInPdfFormat(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť schéma vo formáte PDF.";
                case "English":
                    return "Select a folder to save the sequence in PDF format.";
                case "Russian":
                    return "Select a folder to save the sequence in PDF format.";
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit schéma ve formátu PDF.";
                default:
                    return "Zvoľte adresár, do ktorého sa má uložiť schéma vo formáte PDF.";
            }
        }

    }

}
