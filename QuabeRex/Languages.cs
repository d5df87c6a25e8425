/*
 * Turns a language name plus a text key into the words the application shows on its menus,
 * buttons, labels, file dialogs and message boxes. Nearly all methods are separate lookups. Each
 * switches on an exact, case-sensitive language string ("Slovak", "English", "Russian", "Czech",
 * "French", "Spanish", "Italian", "Ukrainian") and returns a literal or a message built from its
 * arguments. Input that matches no case, including null, gets the text after the switch: the
 * Slovak wording in many methods, English in the string.Format-based ones. The only shared state
 * is deviceName, set through DeviceName and spliced into many device messages, so assign it before
 * asking for those texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRex
{
    /// <summary>
    /// Keeps no tables: every text is a literal inside its own method. Supporting another language
    /// or key means editing the method that callers use for that text. An instance carries only
    /// deviceName, so two instances with different device names give different device messages for
    /// the same call.
    /// </summary>
    public class Languages
    {
        #region variable

        /// <summary>
        /// Reads and writes deviceName directly with no checks. A null value is accepted; the +
        /// concatenations below then treat it as empty text. Methods that take their own deviceName
        /// parameter ignore this property entirely.
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        /// <summary>
        /// Starts as an empty string, so a device message built before DeviceName is set has
        /// nothing between the surrounding words. For example, English device-not-found text for
        /// port COM3 comes out as "Device  on port COM3 not found." with a double space.
        /// </summary>
        private string deviceName = "";
        #endregion variable

        #region Constructors ...
        /// <summary>
        /// Does no work; the object is ready at once, with deviceName empty until DeviceName is
        /// assigned.
        /// </summary>
        public Languages()
        {

        }
        #endregion Constructors ...
        /// <summary>
        /// Prefixes the version argument with a localized word: ("English", "abc") returns "Version
        /// abc" and ("Czech", "abc") returns "Verze abc". French, Spanish and Italian return a
        /// space followed by the version, e.g. " abc". Ukrainian returns an empty string and drops
        /// the version completely.
        /// </summary>
        public string getVersionFirtsHighLabel(string language,string version)
        {
            // A C# switch on a string compares ordinally and case-sensitively, so "english" or
            // "English " matches no case and falls through to the return after the switch. A null
            // language also skips every case.
            switch (language)
            {
                case "Slovak":
                    return "Verzia " + version;
                case "English":
                    return "Version " + version;
                case "Russian":
                    return "Версия " + version;
                case "Czech":
                    return "Verze " + version;
                case "French":
                    return " " + version;
                case "Spanish":
                    return " " + version;
                case "Italian":
                    return " " + version;
                case "Ukrainian":
                    return "";
            }
            // Reached for unknown or null languages; gives the Slovak form, so ("German", "abc")
            // yields "Verzia abc".
            return "Verzia " + version;
        }
        /// <summary>
        /// Despite its name, the method returns the word for the file menu: English "File", Russian
        /// "Файл", Czech "Soubor". The four remaining matched languages get an empty string, and
        /// unmatched input gets the Slovak word.
        /// </summary>
        public string getHarmonogramToolStripMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Súbor";
        }

        /// <summary>
        /// All four filled languages end their text with an ellipsis, e.g. English "New
        /// sequence...". Compare getTextForNewSchedule, whose words are similar but have no
        /// ellipsis.
        /// </summary>
        public string getNovyHarmonogramToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nový harmonogram...";
                case "English":
                    return "New sequence...";
                case "Russian":
                    return "Новый гарфик...";
                case "Czech":
                    return "Nový harmonogram...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nový harmonogram...";
        }
        /// <summary>
        /// Returns the open command caption, e.g. English "Open..." and Russian "Открыть...". An
        /// unmatched or null language gets the Slovak caption from the final return.
        /// </summary>
        public string getOpenToolStripMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Otvoriť...";
        }
        /// <summary>
        /// Returns the save command caption, English "Save...". The four languages after Czech get
        /// an empty string, so a caption set from this call for them is blank.
        /// </summary>
        public string getSaveToolStripMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Uložiť...";
        }
        /// <summary>
        /// Returns the save-as caption, with English "Save as..." and Russian "Сохранить как...".
        /// See the return after the switch for what unmatched input receives.
        /// </summary>
        public string getSaveAsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť ako...";
                case "English":
                    return "Save as...";
                case "Russian":
                    return "Сохранить как...";
                case "Czech":
                    return "Uložit jako";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Uložiť...";
        }
        /// <summary>
        /// Returns the exit command word: English "Exit", Russian "Выход", Czech "Konec". Null and
        /// unknown names get the Slovak word.
        /// </summary>
        public string getKoniecToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Koniec";
                case "English":
                    return "Exit";
                case "Russian":
                    return "Выход";
                case "Czech":
                    return "Konec";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Koniec";
        }
        /// <summary>
        /// Returns the view menu word, English "View". The Slovak text here is the same literal
        /// that getDisplayButtonText returns for Slovak.
        /// </summary>
        public string getZobrazitToolStripMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zobraziť";
        }
       
        /// <summary>
        /// Returns the caption for real-time simulation. English gives "Real-time simulation"; the
        /// Russian text is a single word and so is much shorter than the others.
        /// </summary>
        public string getRealTimeSimulationText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Simulácia v reálnom čase";
                case "English":
                    return "Real-time simulation";
                case "Russian":
                    return "Моделирование";
                case "Czech":
                    return "Simulace v reálném čase";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Simulácia v reálnom čase";
        }
        /// <summary>
        /// Plural caption (English "Languages"); getLanguageToolStripMenuItem1Text below returns
        /// the singular form.
        /// </summary>
        public string getShowLanguageToolStripMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Jazyky";
        }
        /// <summary>
        /// Returns the settings caption: English "Settings", Russian "Настройки", Czech
        /// "Nastavení".
        /// </summary>
        public string getNastaveniaToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenia";
                case "English":
                    return "Settings";
                case "Russian":
                    return "Настройки";
                case "Czech":
                    return "Nastavení";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastavenia";
        }
        /// <summary>
        /// Singular language caption: English "Language", Russian "язык". See the return after the
        /// switch for what unmatched input receives.
        /// </summary>
        public string getLanguageToolStripMenuItem1Text(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Jazyk";
                case "English":
                    return "Language";
                case "Russian":
                    return "язык";
                case "Czech":
                    return "Jazyk";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "jazyk";
        }
        /// <summary>
        /// Returns the help caption: English "Help", Czech "Nápověda".
        /// </summary>
        public string getPomocnikToolStripMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pomocník";
        }
        /// <summary>
        /// Returns the about caption: English "About", Russian "О программе".
        /// </summary>
        public string getTextForAbout(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "O programe";
        }
        /// <summary>
        /// Despite the separation-line name, the text is an add-interval caption: English "Add
        /// interval", Russian "Добавить интервал".
        /// </summary>
        public string getAddSeparationLineRadioButtonText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pridať interval";
        }
        /// <summary>
        /// Returns the edit-interval caption; English "Edit interval".
        /// </summary>
        public string getEditIntervalsRadioButtonText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Editovať interval";
        }
        /// <summary>
        /// Returns the delete-interval caption; English "Delete interval".
        /// </summary>
        public string getDeleteIntervalsRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť interval";
                case "English":
                    return "Delete interval";
                case "Russian":
                    return "Удалить интервал";
                case "Czech":
                    return "Odstrániť interval";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odstránit interval";
        }
        /// <summary>
        /// Returns the fixed-control label. English "Fixed control"; the Russian literal is
        /// abbreviated with periods ("Фикс. управ.") and is shorter than the other languages.
        /// </summary>
        public string getFixedControlLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pevné riadenie";
                case "English":
                    return "Fixed control";
                case "Russian":
                    return "Фикс. управ.";
                case "Czech":
                    return "Pevné řízení";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pevné riadenie";
        }
        /// <summary>
        /// English returns "Control over night", which is worded differently from the other three
        /// filled languages' texts.
        /// </summary>
        public string getForcedMidnightLabelText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Umelá polnoc";
        }
        /// <summary>
        /// Button caption for group assignment; English "Group assignment". Unmatched languages get
        /// the Slovak text.
        /// </summary>
        public string getshowGroupAssigningPanelButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín";
                case "English":
                    return "Group assignment";
                case "Russian":
                    return "Присвоение групп";
                case "Czech":
                    return "Přiřazování skupin";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priraďovanie skupín";
        }
        /// <summary>
        /// Returns the sequence-installation caption; English "Sequence installation", Russian
        /// "Установка графика".
        /// </summary>
        public string getshowShowSendingIntervalsPanelButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalácia harmonogramu";
                case "English":
                    return "Sequence installation";
                case "Russian":
                    return "Установка графика";
                case "Czech":
                    return "Instalace harmonogramu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Inštalácia harmonogramu";
        }
        /// <summary>
        /// Each filled language ends with a colon, e.g. English "Step:" and Russian "Шаг:". Unknown
        /// input gets the Slovak "Krok:".
        /// </summary>
        public string getStepOfLineLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Krok:";
                case "English":
                    return "Step:";
                case "Russian":
                    return "Шаг:";
                case "Czech":
                    return "Krok:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Krok:";
        }
        /// <summary>
        /// Slovak, English and Czech all return "min"; only Russian differs ("мин."). The fallback
        /// also returns "min", so unknown languages still get a usable unit.
        /// </summary>
        public string getMinutesShortcutText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "min";
                case "English":
                    return "min";
                case "Russian":
                    return "мин.";
                case "Czech":
                    return "min";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "min";
        }
        /// <summary>
        /// English returns the single word "Speed"; the other filled languages return a longer
        /// phrase.
        /// </summary>
        public string getSpeedOfLineLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Rýchlosť prehrávania";
                case "English":
                    return "Speed";
                case "Russian":
                    return "Скорость моделирования";
                case "Czech":
                    return "Rychlost přehrávání";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Rýchlosť prehrávania";
        }
        /// <summary>
        /// English returns "All luminaires", Russian "Все лампы". The four later languages get an
        /// empty string.
        /// </summary>
        public string getBroadcastRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Všetky svietidlá";
                case "English":
                    return "All luminaires";
                case "Russian":
                    return "Все лампы";
                case "Czech":
                    return "Všechny svítidla";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Všetky svietidlá";
        }
        /// <summary>
        /// Same word as getGroupText but with a trailing colon, e.g. English "Group:" against
        /// "Group".
        /// </summary>
        public string getGroupIDRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina:";
                case "English":
                    return "Group:";
                case "Russian":
                    return "Группа:";
                case "Czech":
                    return "Skupina:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Skupina:";
        }
        /// <summary>
        /// Colon-free form of getGroupIDRadioButtonText; English "Group", Russian "Группа".
        /// </summary>
        public string getGroupText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Skupina";
                case "English":
                    return "Group";
                case "Russian":
                    return "Группа";
                case "Czech":
                    return "Skupina";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Skupina";
        }
        /// <summary>
        /// Returns exactly the same texts, case by case and in the fallback, as
        /// getLampIDLabelShortText; English "Luminaire ID:".
        /// </summary>
        public string getLampIDRadioButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla:";
                case "English":
                    return "Luminaire ID:";
                case "Russian":
                    return "ID лампы:";
                case "Czech":
                    return "ID svítidla:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "ID svietidla:";
        }
        /// <summary>
        /// Returns the remove command word: English "Remove", Czech "Odstranit".
        /// </summary>
        public string getRemoveSLMenuItemText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odstrániť";
        }
        /// <summary>
        /// Upper-case column header. Slovak, English and Czech share "INTERVAL"; Russian returns
        /// "ИНТЕРВАЛ".
        /// </summary>
        public string getRow0HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "INTERVAL";
                case "English":
                    return "INTERVAL";
                case "Russian":
                    return "ИНТЕРВАЛ";
                case "Czech":
                    return "INTERVAL";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "INTERVAL";
        }
        /// <summary>
        /// Header with the unit in square brackets: English "DURATION [min]", Russian "ДЛИНА
        /// [мин.]".
        /// </summary>
        public string getRow1HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "TRVANIE [min]";
                case "English":
                    return "DURATION [min]";
                case "Russian":
                    return "ДЛИНА [мин.]";
                case "Czech":
                    return "TRVÁNÍ [min]";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "TRVANIE [min]";
        }
        /// <summary>
        /// Header ending in " [%]"; getRow2HeaderTextNoPercentage returns the same word without
        /// that suffix, e.g. "SAVING [%]" and "SAVING".
        /// </summary>
        public string getRow2HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ÚSPORA [%]";
                case "English":
                    return "SAVING [%]";
                case "Russian":
                    return "ЭКОНОМИЯ [%]";
                case "Czech":
                    return "ÚSPORA [%]";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "ÚSPORA [%]";
        }
        /// <summary>
        /// Suffix-free twin of getRow2HeaderText: each filled language returns the same leading
        /// word without " [%]".
        /// </summary>
        public string getRow2HeaderTextNoPercentage(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ÚSPORA";
                case "English":
                    return "SAVING";
                case "Russian":
                    return "ЭКОНОМИЯ";
                case "Czech":
                    return "ÚSPORA";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "ÚSPORA";
        }
        /// <summary>
        /// Header ending in " [%]"; English "POWER [%]". The companion method below drops the
        /// suffix.
        /// </summary>
        public string getRow3HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "PRÍKON [%]";
                case "English":
                    return "POWER [%]";
                case "Russian":
                    return "МОЩНОСТЬ [%]";
                case "Czech":
                    return "PŘÍKON [%]";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "PRÍKON [%]";
        }
        /// <summary>
        /// Suffix-free twin of getRow3HeaderText; English "POWER", Russian "МОЩНОСТЬ".
        /// </summary>
        public string getRow3HeaderTextNoPercentage(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "PRÍKON";
                case "English":
                    return "POWER";
                case "Russian":
                    return "МОЩНОСТЬ";
                case "Czech":
                    return "PŘÍKON";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "PRÍKON";
        }
        /// <summary>
        /// Range header with a spaced hyphen: English "FROM - TO", Russian "ОТ - ДО". Slovak and
        /// Czech share "OD - DO".
        /// </summary>
        public string getRow4HeaderText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "OD - DO";
                case "English":
                    return "FROM - TO";
                case "Russian":
                    return "ОТ - ДО";
                case "Czech":
                    return "OD - DO";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "OD - DO";
        }
        /// <summary>
        /// Upper-case average label; English "AVERAGE", Czech "PRŮMĚR".
        /// </summary>
        public string getAverageShortLabel(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "PRIEMER";
                case "English":
                    return "AVERAGE";
                case "Russian":
                    return "СРЕДНИЙ";
                case "Czech":
                    return "PRŮMĚR";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "PRIEMER";
        }
        /// <summary>
        /// Returns a two-line message as an array rather than one string: slot 0 holds the first
        /// line and slot 1 its continuation. English gives "Dimming of this light source(s)" and
        /// "in the selected area is not allowed.".
        /// </summary>
        public string[] getMessageForShowPopUpForRestrictionOfIntenzity(string language)
        {
            // A new two-slot array is created on each call, so a caller may change its entries
            // without affecting later calls. For the four unfilled languages both slots are set to
            // empty strings, never left null.
            string[] result = new string[2];
            switch (language)
            {
                case "Slovak":
                    result[0] = "Regulácia v požadovanej oblasti";
                    result[1] = "nie je pre svetelný zdroj povolená.";
                    return result;
                case "English":
                    result[0] = "Dimming of this light source(s)";
                    result[1] = "in the selected area is not allowed.";
                    return result;
                case "Russian":
                    result[0] = "Диммирование источником света";
                    result[1] = "в данной области не разрешено.";
                    return result;
                case "Czech":
                    result[0] = "Regulace v požadované oblasti";
                    result[1] = "není pro světelný zdroj povolena.";
                    return result;
                case "French":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Spanish":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Italian":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Ukrainian":
                    result[0] = "";
                    result[1] = "";
                    return result;
            }
            // Unmatched or null language fills both slots with the Slovak lines, the same text as
            // the Slovak case.
            result[0] = "Regulácia v požadovanej oblasti";
            result[1] = "nie je pre svetelný zdroj povolená.";
            return result;
        }
        /// <summary>
        /// Two-line message array for bad table input. The English second line is "It is possible
        /// insert only integers.". Each call builds a fresh array, as in the method above.
        /// </summary>
        public string[] getMessageForShowPopUpForWrongInputIntoTable(string language)
        {
            string[] result = new string[2];
            switch (language)
            {
                case "Slovak":
                    result[0] = "Chybne zadaný údaj do tabuľky.";
                    result[1] = "Je možné zadať iba prirodzené čísla.";
                    return result;
                case "English":
                    result[0] = "Incorrect entry to the table.";
                    result[1] = "It is possible insert only integers.";
                    return result;
                case "Russian":
                    result[0] = "Неправильная запись в таблицу.";
                    result[1] = "Вводите только натуральные числа.";
                    return result;
                case "Czech":
                    result[0] = "Chybně zadaný údaj do tabulky.";
                    result[1] = "Je možné zadat pouze přirozená čísla.";
                    return result;
                case "French":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Spanish":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Italian":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Ukrainian":
                    result[0] = "";
                    result[1] = "";
                    return result;
            }
            result[0] = "Chybne zadaný udaj do tabuľky.";
            result[1] = "Je možné zadať iba prirodzené čísla.";
            return result;
        }
        /// <summary>
        /// Two-slot array for the notice that an interval length cannot be set because the interval
        /// count is exceeded. English slot 0 is "Cannot set up length of interval,", which ends
        /// with a comma so slot 1 reads as its continuation.
        /// </summary>
        public string[] getMessageForShowPopUpForMaximumOfRealIntervals(string language)
        {
            string[] result = new string[2];
            switch (language)
            {
                case "Slovak":
                    result[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    result[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return result;
                case "English":
                    result[0] = "Cannot set up length of interval,";
                    result[1] = "because of exceeding their max number.";
                    return result;
                case "Russian":
                    result[0] = "Невозможно установить длину интервала,";
                    result[1] = "поскольку превышено максимальное кол-во интервалов.";
                    return result;
                case "Czech":
                    result[0] = "Nelze nastavit délku intervalu,";
                    result[1] = "neboť byl překročen jejich maximální počet.";
                    return result;
                case "French":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Spanish":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Italian":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Ukrainian":
                    result[0] = "";
                    result[1] = "";
                    return result;
            }
            result[0] = "Chybne zadany udaj do tabuľky.";
            result[1] = "Je možné zadať iba prirodzené čísla.";
            return result;
        }
        /// <summary>
        /// Two-slot array whose first line ends with a comma and whose second line continues the
        /// sentence. English gives "Cannot set up actual length of interval," and "due to
        /// limitation of their maximal number.".
        /// </summary>
        public string[] getMessageForshowPopUpForMaximumOfRealIntervalsDuringChangingLines(string language)
        {
            string[] result = new string[2];
            switch (language)
            {
                case "Slovak":
                    result[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    result[1] = "z dôvodu obmedzenia ich maximálného počtu.";
                    return result;
                case "English":
                    result[0] = "Cannot set up actual length of interval,";
                    result[1] = "due to limitation of their maximal number.";
                    return result;
                case "Russian":
                    result[0] = "Невозможно установить более длительный интервал";
                    result[1] = "из-за ограничения максимального количества интервалов.";
                    return result;
                case "Czech":
                    result[0] = "Nelze nastavit větší délku intervalu,";
                    result[1] = "z důvodu omezení jejich maximálního počtu.";
                    return result;
                case "French":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Spanish":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Italian":
                    result[0] = "";
                    result[1] = "";
                    return result;
                case "Ukrainian":
                    result[0] = "";
                    result[1] = "";
                    return result;
            }
            // Unmatched input gets the Slovak pair, identical to the Slovak case.
            result[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
            result[1] = "z dôvodu obmedzenia ich maximálného počtu.";
            return result;
        }
        /// <summary>
        /// Inserts both the stored deviceName and the portName argument. With DeviceName "D":
        /// ("English", "COM3") gives "Device D on port COM3 not found.". The Russian text puts the
        /// port last and has no closing period. A null portName simply adds nothing.
        /// </summary>
        public string getMessageForDeviceNotFoundOnPort(string language,string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie "+deviceName+" na porte " + portName + " nebolo nájdené.";
                case "English":
                    return "Device " + deviceName + " on port " + portName + " not found.";
                case "Russian":
                    return "Устройство " + deviceName + " не найдено на порту " + portName;
                case "Czech":
                    return "Zařízení "+deviceName+" na portu " + portName + " nebylo nalezeno.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie "+deviceName+" na porte " + portName + " nebolo nájdené.";
        }
        /// <summary>
        /// Returns the install button caption: English "Install", Russian "Установить".
        /// </summary>
        public string getSendDataButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Inštalovať";
                case "English":
                    return "Install";
                case "Russian":
                    return "Установить";
                case "Czech":
                    return "Instalovat";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Inštalovať";
        }
        /// <summary>
        /// Count-free notice that no more intervals can be added;
        /// getMessageForMaximumNumberOfIntervalsText below includes the limit number.
        /// </summary>
        public string getMessageForMaximumNumberOfRealIntervalsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
                case "English":
                    return "It is impossible to add another interval because of exceeding their max number.";
                case "Russian":
                    return "Добавить интервал нельзя. Достигнуто максимальное число интервалов.";
                case "Czech":
                    return "Nelze přidat další interval. Byl překročen jejich maximální počet.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
        }
        /// <summary>
        /// Appends the limit as decimal text and a period. ("English", 10) gives "It is impossible
        /// to add another interval. Max number of interval is: 10.". French, Spanish and Italian
        /// return only " 10.", and Ukrainian returns an empty string.
        /// </summary>
        public string getMessageForMaximumNumberOfIntervalsText(string language,int maxNumberOfIntervals )
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné pridať ďalší interval. Maximálny počet intervalov je: " + maxNumberOfIntervals.ToString() + ".";
                case "English":
                    return "It is impossible to add another interval. Max number of interval is: " + maxNumberOfIntervals.ToString() + ".";
                case "Russian":
                    return "Добавить интервал нельзя. Максимальное число интервалов: " + maxNumberOfIntervals.ToString() + ".";
                case "Czech":
                    return "Nelze přidat další interval. Maximální počet intervalů je: " + maxNumberOfIntervals.ToString() + ".";
                case "French":
                    return " " + maxNumberOfIntervals.ToString() + ".";
                case "Spanish":
                    return " " + maxNumberOfIntervals.ToString() + ".";
                case "Italian":
                    return " " + maxNumberOfIntervals.ToString() + ".";
                case "Ukrainian":
                    return "";
            }
            // Unknown or null language: Slovak sentence with the number, e.g. "...Maximálny počet
            // intervalov je: 10.".
            return "Nie je možné pridať ďalší interval. Maximálny počet intervalov je: " + maxNumberOfIntervals.ToString() + ".";
        }

        /// <summary>
        /// Save prompt text. English asks "Would you like to save this sequence?"; the Russian
        /// literal has a space before its question mark.
        /// </summary>
        public string getMessageForSavingSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť harmonogram?";
                case "English":
                    return "Would you like to save this sequence?";
                case "Russian":
                    return "Сохранить график ?";
                case "Czech":
                    return "Uložit harmonogram?";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Uložiť harmonogram?";
        }
        /// <summary>
        /// Filter text laid out as a description, a vertical bar, then two wildcard patterns joined
        /// and ended by semicolons. The description names both extensions. The Russian case reuses
        /// the English wording, and the four later languages return an empty filter string.
        /// </summary>
        public string getTextForFilterInFileDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "QuabeRex súbory (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "English":
                    return "QuabeRex files (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "Russian":
                    return "QuabeRex files (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "Czech":
                    return "QuabeRex soubory (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "QuabeRex súbory (*.ecs)(*.ecsa)|*.ecs;*.ecsa;";
        }
        /// <summary>
        /// Save-side filter listing only the .ecsa pattern after the bar, unlike the open filter
        /// above, which lists two extensions.
        /// </summary>
        public string getTextForFilterInFileDialogForSave(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "QuabeRex súbor (*.ecsa)|*.ecsa";
                case "English":
                    return "QuabeRex file (*.ecsa)|*.ecsa";
                case "Russian":
                    return "QuabeRex файл (*.ecsa)|*.ecsa";
                case "Czech":
                    return "QuabeRex soubor (*.ecsa)|*.ecsa";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "QuabeRex súbor (*.ecsa)|*.ecsa";
        }
        /// <summary>
        /// Title text for the save dialog: English "Select a folder to save the sequence", with no
        /// closing period, unlike Slovak and Czech.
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
                    return "Выберите папку для сохранения графика";
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit harmonogram.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zvoľte adresár, do ktorého sa má uložiť harmonogram.";
        }
        /// <summary>
        /// Title text for the open dialog: English "Select ... sequence file to load.".
        /// </summary>
        public string getTextForTitleInOpenFileDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyberte QuabeRex súbor harmonogramu, ktorý sa má načítať.";
                case "English":
                    return "Select QuabeRex sequence file to load.";
                case "Russian":
                    return "Выберите файл графика Quaberex для его загрузки";
                case "Czech":
                    return "Vyberte QuabeRex soubor harmonogramu, který se má načíst.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vyberte QuabeRex súbor harmonogramu, ktorý sa má načítať.";
        }
        /// <summary>
        /// Returns a new-schedule title without the ellipsis used by
        /// getNovyHarmonogramToolStripMenuItemText; English "New sequence".
        /// </summary>
        public string getTextForNewSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nový harmonogram";
                case "English":
                    return "New sequence";
                case "Russian":
                    return "Новый график";
                case "Czech":
                    return "Nový harmonogram";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nový harmonogram";
        }
        /// <summary>
        /// Question for closing while a simulation runs; English "Close application during
        /// simulation?".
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
                    return "Завершить работу программы во время моделирования?";
                case "Czech":
                    return "Ukončit aplikaci během simulace?";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ukončiť aplikáciu počas prehrávania?";
        }
        /// <summary>
        /// Appends the version argument directly after the text. ("English", "abc") gives "...saved
        /// in the version of application: abc".
        /// </summary>
        public string getMessageForWrongVersionFileOpening(string language,string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvolený harmonogram nebol uložený vo verzii aplikácie: " + version;
                case "English":
                    return "Selected sequence was not saved in the version of application: " + version;
                case "Russian":
                    return "Выбранный график не был сохранен в версии ПО:" + version;
                case "Czech":
                    return "Zvolený harmonogram nebyl uložen ve verzi aplikace: " + version;
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zvolený harmonogram nebol uložený vo verzii aplikácie: " + version;
        }
        /// <summary>
        /// Appends the version after a colon and a space: ("English", "abc") gives "Unable to load
        /// selected sequence, because ... older version of application than: abc".
        /// </summary>
        public string getMessageForOlderVersionFileOpening(string language,string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné načítať zvolený harmonogram, keďže bol uložený v staršej verzii aplikácie ako: "+ version;
                case "English":
                    return "Unable to load selected sequence, because the sequence was saved in older version of application than: " + version;
                case "Russian":
                    return " Выбранный график не был сохранен в версии ПО:" + version;
                case "Czech":
                    return "Není možné načíst zvolený harmonogram, protože byl uložen ve starší verzi aplikace jako: "+ version;
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nie je možné načítať zvolený harmonogram, keďže bol uložený v staršej verzii aplikácie ako: " + version;
        }
        /// <summary>
        /// Appends version after the text; English "Opening wrong file or opening sequence was not
        /// saved in the version of application: abc" for version "abc".
        /// </summary>
        public string getMessageForErrorDuringOpeningWrongFile(string language,string version)
        {
            switch (language)
            {
                case "Slovak":
                    return "Snažíte sa otvoriť nesprávny súbor alebo otváraný harmonogram nebol uložený vo verzii aplikácie: " + version;
                case "English":
                    return "Opening wrong file or opening sequence was not saved in the version of application: " + version;
                case "Russian":
                    return "Пытаетесь открыть неисправный Файл или график не был сохранен в версии ПО: " + version;
                case "Czech":
                    return "Snažíte se otevřít nesprávný soubor nebo otevírán harmonogram nebyl uložen ve verzi aplikace: " + version;
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Snažíte se otvoriť nesprávny súbor alebo otváraný harmonogram nebol uložený vo verzii aplikácie: " + version;
        }
        /// <summary>
        /// Generic open-failure text with no arguments; English "An error occurred during opening
        /// sequence.".
        /// </summary>
        public string getMessageForOtherErrorDuringFileOpening(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytla sa chyba počas otvárania harmonogramu.";
                case "English":
                    return "An error occurred during opening sequence.";
                case "Russian":
                    return "Во время открытия графика произошел сбой.";
                case "Czech":
                    return "Vyskytla se chyba během otevírání harmonogramu.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vyskytla sa chyba počas otvárania harmonogramu.";
        }
        /// <summary>
        /// Success text after group assignment; English "Group assignment was successful.".
        /// </summary>
        public string getMessageForCorrectAssigningGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradenie skupiny prebehlo úspešne.";
                case "English":
                    return "Group assignment was successful.";
                case "Russian":
                    return "Группы установлены успешно!";
                case "Czech":
                    return "Přiřazení skupiny proběhlo úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priradenie skupiny prebehlo úspešne.";
        }
        /// <summary>
        /// Success text after all groups are removed; English "Removing of all groups was
        /// successful.".
        /// </summary>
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vymazanie všetkých skupín prebehlo úspešne.";
        }
        /// <summary>
        /// Each filled language holds an embedded "\n", so the message shows as two lines: the
        /// failure, then the request to retry.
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
                    return "Сбой при установке интервалов.\nПожалуйста, повторите установку !";
                case "Czech":
                    return "Nastavení intervalů selhalo.\nProsím, zopakujte odeslání údajů ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastavenie intervalov zlyhalo.\nProsím, zopakujte odoslanie údajov ešte raz.";
        }
        /// <summary>
        /// Splices deviceName into the first line and keeps a "\n" before the retry request. With
        /// DeviceName "D", English reads "Setting of the intervals failed because of overheating
        /// device D.\nPlease install sequence again.".
        /// </summary>
        public string getMessageForInCorrectSentIntervalsToPantherBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intervalov zlyhalo z dôvodu prehriatia zariadenia "+deviceName+".\nProsím, zopakujte odoslanie údajov ešte raz.";
                case "English":
                    return "Setting of the intervals failed because of overheating device "+deviceName+".\nPlease install sequence again.";
                case "Russian":
                    return "График не установлен из-за перегрева блока "+deviceName+".\n Пожалуйста, повторите установку !";
                case "Czech":
                    return "Nastavení intervalů selhalo z důvodu přehřátí zařízení "+deviceName+".\nProsím, zopakujte odeslání údajů ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastavenie intervalov zlyhalo z dôvodu prehriatia zariadenia "+deviceName+"\nProsím, zopakujte odoslanie údajov ešte raz.";
        }

        /// <summary>
        /// Two-line failure text split by "\n"; English "Groups assignment failed.\nPlease repeat
        /// groups assignment again.".
        /// </summary>
        public string getMessageForInCorrectSentDataForAssigningGroupsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priraďovanie skupín zlyhalo.\nProsím, zopakujte priradenie skupín ešte raz.";
                case "English":
                    return "Groups assignment failed.\nPlease repeat groups assignment again.";
                case "Russian":
                    return "Группы не присвоены.\n Повторите пожалуйста присвоение групп!";
                case "Czech":
                    return "Přiřazování skupin selhalo.\nProsím, zopakujte přiřazení skupin ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priraďovanie skupín zlyhalo.\nProsím, zopakujte priradenie skupín ešte raz.";
        }
        /// <summary>
        /// Two-line erase failure, split by "\n"; English "Sequence erasing failed.\nPlease repeat
        /// sequence erasing again.".
        /// </summary>
        public string getMessageForInCorrectSentDataForErasingSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazanie harmonogramu zlyhalo.\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
                case "English":
                    return "Sequence erasing failed.\nPlease repeat sequence erasing again.";
                case "Russian":
                    return "Сбой в процессе удаления графика.\nПожалуйста, попробуйте удалить график еще раз.";
                case "Czech":
                    return "Vymazání harmonogramu selhalo.\nProsím, zopakujte vymazání harmonogramu ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vymazanie harmonogramu zlyhalo.\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
        }
        /// <summary>
        /// Erase failure that names deviceName before the line break; with DeviceName "D", English
        /// reads "Sequence erasing failed because of overheating device D.\nPlease repeat sequence
        /// erasing again.".
        /// </summary>
        public string getMessageForInCorrectSentDataForErasingScheduleToEcoboxBecauseOfPantersOvetheated(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazanie harmonogramu zlyhalo z dôvodu prehriatia zariadenia "+deviceName+".\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
                case "English":
                    return "Sequence erasing failed because of overheating device "+deviceName+".\nPlease repeat sequence erasing again.";
                case "Russian":
                    return "Удаление графика было не успешным из-за перегрева блока "+deviceName+".\nПожалуйста, попробуйте удалить график еще раз."; 
                case "Czech":
                    return "Vymazání harmonogramu selhalo z důvodu přehřátí zařízení "+deviceName+".\nProsím, zopakujte vymazání harmonogramu ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vymazanie harmonogramu zlyhalo z dôvodu prehriatia zariadenia "+deviceName+"\nProsím, zopakujte vymazanie harmonogramu ešte raz.";
        }
        /// <summary>
        /// Inserts deviceName: with "D", English gives "Sent data to device D is incorrect", and
        /// Slovak puts the name after its first word.
        /// </summary>
        public string getMessageForInCorrectSentData(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslané údaje jednotke "+deviceName+" sú nesprávne.";
                case "English":
                    return "Sent data to device " + deviceName+" is incorrect";
                case "Russian":
                    return "Сбой при передаче данных в Ecobox " + deviceName + ".";
                case "Czech":
                    return "Odeslané údaje jednotce "+deviceName+" jsou nesprávné.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslané údaje jednotke "+deviceName+" sú nesprávne.";
        }
        /// <summary>
        /// Two-line text whose second line tells the user to press OK to continue the simulation.
        /// </summary>
        public string getMessageForFailedSettingOfIntensityDuringSimulation(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie intenzity svietenia zlyhalo.\nPokračujte v simulácií stlačením tlačidla OK.";
                case "English":
                    return "Setting intensity of lighting failed.\nContinue the simulation by pressing OK.";
                case "Russian":
                    return "Не удалось установить заданную интенсивность освещения.\nДля продолжения моделирования нажмите OK.";
                case "Czech":
                    return "Nastavení intenzity svícení selhalo.\nPokračujte v simulací stisknutím tlačítka OK.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastavenie intenzity svietenia zlyhalo.\nPokračujte v simulácií stlačením tlačidla OK.";
        }


        /// <summary>
        /// Overheat notice naming deviceName, with the continuation on a second line after "\n";
        /// with "D", English gives "Overheat of device D.\nInstalling will continue after
        /// cooling.".
        /// </summary>
        public string getMessageForOverheatingPanter(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Prehriatie zariadenia "+deviceName+".\nOdosielanie bude pokračovať po jej vychladnutí.";
                case "English":
                    return "Overheat of device "+deviceName+".\nInstalling will continue after cooling.";
                case "Russian":
                    return "Перегрев блока "+deviceName+".\nУстановка продолжится после его охлаждения.";
                case "Czech":
                    return "Přehřátí zařízení "+deviceName+".\nOdesílání bude pokračovat po jejím vychladnutí.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Prehriatie zariadenia "+deviceName+".\nOdosielanie bude pokračovať po jej vychladnutí.";
        }
        /// <summary>
        /// English and Russian break the message with "\n", while Slovak and Czech keep it on one
        /// line; each inserts deviceName after its first words.
        /// </summary>
        public string getMessageForAgainNormalTemperaturePanter(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Teplota zariadenia "+deviceName+" je opäť v norme. Odosielanie pokračuje.";
                case "English":
                    return "Temperature of device "+deviceName+" is normal again.\nInstalling continues.";
                case "Russian":
                    return "Температура блока "+deviceName+" в норме.\nПродолжение установки.";
                case "Czech":
                    return "Teplota zařízení "+deviceName+" je opět v normě. Odesílání pokračuje.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Teplota zariadenia "+deviceName+" je opäť v norme. Odosielanie pokračuje.";
        }
        /// <summary>
        /// Same texts as getLampIDRadioButtonText for every case and the fallback.
        /// </summary>
        public string getLampIDLabelShortText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla:";
                case "English":
                    return "Luminaire ID:";
                case "Russian":
                    return "ID лампы:";
                case "Czech":
                    return "ID svítidla:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "ID svietidla:";
        }
        /// <summary>
        /// Progress label: English "Installing sequence...", while Slovak and Czech speak of
        /// sending data.
        /// </summary>
        public string getSendingDataLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov...";
                case "English":
                    return "Installing sequence...";
                case "Russian":
                    return "Отправка данных ...";
                case "Czech":
                    return "Odesílání dat...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odosielanie údajov...";
        }
        /// <summary>
        /// Progress label ending in an ellipsis; English "Erasing sequence...".
        /// </summary>
        public string getErasingScheduleLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Mazanie harmonogramu...";
                case "English":
                    return "Erasing sequence...";
                case "Russian":
                    return "Удаление графика...";
                case "Czech":
                    return "Mazaní harmonogramu...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Mazanie harmonogramu...";
        }
        /// <summary>
        /// Returns the communication caption; English "Communication".
        /// </summary>
        public string getCommunicationSettingToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Komunikácia";
                case "English":
                    return "Communication";
                case "Russian":
                    return "Коммуникация";
                case "Czech":
                    return "Komunikace";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Komunikácia";
        }
        /// <summary>
        /// Form title for communication settings; English "Communication settings", Russian
        /// "Настройки связи".
        /// </summary>
        public string getCommunicationSettingFormTextText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie komunikácie";
                case "English":
                    return "Communication settings";
                case "Russian":
                    return "Настройки связи";
                case "Czech":
                    return "Nastavení komunikace";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastavenie komunikácie";
        }
        /// <summary>
        /// Label ending in a colon; English "Serial port:", Russian "Серийный порт:".
        /// </summary>
        public string getSerialPortLabelText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Sériový port:";
        }
        /// <summary>
        /// Returns the consumption label; English "Consumption", Czech "Spotřeba".
        /// </summary>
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Spotreba";
        }
        /// <summary>
        /// Slovak and English both return "Wattmeter"; Russian and Czech have their own spellings.
        /// </summary>
        public string getShowAndStartPowerConsumptionButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Wattmeter";
                case "English":
                    return "Wattmeter";
                case "Russian":
                    return "Ваттметр";
                case "Czech":
                    return "Wattmetr";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Wattmeter";
        }
        /// <summary>
        /// Returns the assign-group button caption; English "Assign group".
        /// </summary>
        public string getAssignGroupsButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradiť skupinu";
                case "English":
                    return "Assign group";
                case "Russian":
                    return "Присвоить группу";
                case "Czech":
                    return "Přiřadit skupinu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priradiť skupinu";
        }
        /// <summary>
        /// Returns the caption for erasing all groups; English "Erase all groups".
        /// </summary>
        public string getEraseAllGroupsButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazať všetky skupiny";
                case "English":
                    return "Erase all groups";
                case "Russian":
                    return "Удалить все группы";
                case "Czech":
                    return "Vymazat všechny skupiny";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vymazať všetky skupiny";
        }
        /// <summary>
        /// Apology text for a failure while opening a schedule from the history list.
        /// </summary>
        public string getMessageForProblemWithOpeningScheduleFrimHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ospravedlňujeme sa, ale nastal neočakávaný problém s otvorením harmonogramu z histórie.";
                case "English":
                    return "We are sorry, but an unexpected problem occured during opening sequence from the history.";
                case "Russian":
                    return "Извините, произошел сбой при считывании ранее сохранённого графика.";
                case "Czech":
                    return "Omlouváme se, ale nastal neočekávaný problém s otevřením harmonogramu z historie.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ospravedlňujeme sa, ale nastal neočakávaný problém s otvorením harmonogramu z histórie.";
        }
        /// <summary>
        /// Notice shown for an empty history of installed schedules; English "History of installed
        /// sequenses is empty.".
        /// </summary>
        public string getMessageForEmptyHistoryOfSentSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "História inštalovaných harmonogramov je prázdna.";
                case "English":
                    return "History of installed sequenses is empty.";
                case "Russian":
                    return "История установленных графиков не содержит файлов.";
                case "Czech":
                    return "Historie instalovaných harmonogramů je prázdná.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "História inštalovaných harmonogramov je prázdna.";
        }
        /// <summary>
        /// Text for a failure while saving the current schedule into the installed history.
        /// </summary>
        public string getMessageForUnexpectedProblemDuringSavingScheduleToHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa neočakávaný problém pri ukladaní aktuálneho harmonogramu do histórie inštalovaných harmonogramov.";
                case "English":
                    return "Unexpected problem occurred during saving this sequence to the history of installed sequences.";
                case "Russian":
                    return "Произошёл сбой при записи актуального графика в историю установленных графиков.";
                case "Czech":
                    return "Vyskytl se neočekávaný problém při ukládání aktuálního harmonogramu do historie instalovaných harmonogramů.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vyskytol sa neočakávaný problém pri ukladaní aktuálneho harmonogramu do histórie inštalovaných harmonogramov.";
        }
        /// <summary>
        /// Two-sentence text: the history failed to load and will therefore not be available.
        /// </summary>
        public string getMessageForUnexpectedProblemDuringOpeningOfSentHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyskytol sa neočakávaný problém pri načítaní histórie inštalovaných harmonogramov. História inštalovaných harmonogramov preto nebude k dispozícií.";
                case "English":
                    return "Unexpected problem occurred during loading the history of installed sequences. The history of installed sequences will not be available.";
                case "Russian":
                    return "Произошёл сбой при считывании графика из папки установленных графиков. История недоступна.";
                case "Czech":
                    return "Vyskytl se neočekávaný problém při načítání historie instalovaných harmonogramů. Historie instalovanych harmonogramů proto nebude k dispozici.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vyskytol sa neočakávaný problém pri načítaní histórie inštalovaných harmonogramov. História inštalovaných harmonogramov preto nebude k dispozícií.";
        }
        /// <summary>
        /// Title for the history form; English "History of installed sequences".
        /// </summary>
        public string getTextOfHistoryOfSentScheduleFormText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "História inštalovaných harmonogramov";
                case "English":
                    return "History of installed sequences";
                case "Russian":
                    return "История установленных графиков";
                case "Czech":
                    return "Historie instalovaných harmonogramů";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "História inštalovaných harmonogramov";
        }
        /// <summary>
        /// Label with a trailing colon; English "Date:", Czech "Datum:".
        /// </summary>
        public string getDateLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Dátum:";
                case "English":
                    return "Date:";
                case "Russian":
                    return "Дата:";
                case "Czech":
                    return "Datum:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Dátum:";
        }
        /// <summary>
        /// Label with a trailing colon; English "Time and name:".
        /// </summary>
        public string getTimeAndNameLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Čas a názov:";
                case "English":
                    return "Time and name:";
                case "Russian":
                    return "Время и имя:";
                case "Czech":
                    return "Čas a název:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Čas a názov:";
        }
        /// <summary>
        /// English "Display"; the Slovak and Czech literals match those of
        /// getZobrazitToolStripMenuItemText.
        /// </summary>
        public string getDisplayButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zobraziť";
                case "English":
                    return "Display";
                case "Russian":
                    return "Изобразить";
                case "Czech":
                    return "Zobrazit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zobraziť";
        }
        /// <summary>
        /// Returns the same texts, case by case and in the fallback, as getCancelButtonName further
        /// down.
        /// </summary>
        public string getCancelButtonText(string language)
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zrušiť";
        }
        /// <summary>
        /// Names the Slovak language in the requested UI language, so the argument picks the
        /// wording, not the language named: ("English") gives "Slovak" and ("Russian") gives
        /// "Словацкий".
        /// </summary>
        public string getSlovakLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Slovenský";
                case "English":
                    return "Slovak";
                case "Russian":
                    return "Словацкий";
                case "Czech":
                    return "Slovenský";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Slovenský";
        }
        /// <summary>
        /// Names English in the UI language: ("Slovak") gives "Anglický", ("English") gives
        /// "English".
        /// </summary>
        public string getEnglishLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Anglický";
                case "English":
                    return "English";
                case "Russian":
                    return "Английский";
                case "Czech":
                    return "Anglický";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Anglický";
        }
        /// <summary>
        /// Names Russian in the UI language: ("English") gives "Russian", ("Russian") gives
        /// "Русский".
        /// </summary>
        public string getRussianLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ruský";
                case "English":
                    return "Russian";
                case "Russian":
                    return "Русский";
                case "Czech":
                    return "Ruský";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ruský";
        }

        /// <summary>
        /// Names Czech in the UI language: ("English") gives "Czech", ("Czech") gives "Český".
        /// </summary>
        public string getCzechLanguageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Český";
                case "English":
                    return "Czech";
                case "Russian":
                    return "Чешский";
                case "Czech":
                    return "Český";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Český";
        }
        /// <summary>
        /// Unit symbol: "W" for Slovak, English and Czech, "Вт" for Russian. The fallback returns
        /// "W".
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "W";
        }
        /// <summary>
        /// Slovak uses "Štart"; the return after the switch gives "Start", the same as English and
        /// Czech.
        /// </summary>
        public string getStartText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Štart";
                case "English":
                    return "Start";
                case "Russian":
                    return "Старт";
                case "Czech":
                    return "Start";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Start";
        }
        /// <summary>
        /// Slovak, English and Czech share "Stop"; Russian returns "Стоп".
        /// </summary>
        public string getStopText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Stop";
                case "English":
                    return "Stop";
                case "Russian":
                    return "Стоп";
                case "Czech":
                    return "Stop";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Stop";
        }
        /// <summary>
        /// Calls ToString on the port-name string, which returns the same text. A null comPortName
        /// therefore throws NullReferenceException on the four filled branches and on the fallback,
        /// but not for the four languages that return an empty string. With DeviceName "D",
        /// ("English", "COM3") gives "Searching for D device on port COM3".
        /// </summary>
        public string getMessageForDetectionOfDeviceEcoboxOnPort(string language,string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
                case "English":
                    return "Searching for "  + deviceName + " device on port " + comPortName.ToString();
                case "Russian":
                    return "Поиск устройства " + deviceName + " на порту " + comPortName.ToString();
                case "Czech":
                    return "Hledaní zařízení "+deviceName+" na portu "+comPortName.ToString();
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Hľadanie zariadenia " + deviceName + " na porte " + comPortName.ToString();
        }
        /// <summary>
        /// Waiting notice with a closing ellipsis; English "This action may take several
        /// minutes...".
        /// </summary>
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Táto akcia môže trvať niekoľko minút...";
        }
        /// <summary>
        /// Prefixes a check mark and a space. With DeviceName "D", ("English", "COM3") gives "√ D
        /// device found on port COM3". A null port name throws here, as in the search message
        /// above.
        /// </summary>
        public string getMessageForDeviceFoundOnPort(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
                case "English":
                    return "√ " + deviceName + " device found on port " + comPortName.ToString();
                case "Russian":
                    return "√ Устройство " + deviceName + " найдено на порту " + comPortName.ToString();
                case "Czech":
                    return "√ Zařízení " + deviceName + " nalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "√ Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
        }
        /// <summary>
        /// Same sentence as the method above but without the leading check mark; with DeviceName
        /// "D", English gives "D device found on port COM3" for "COM3".
        /// </summary>
        public string getMessageForEcoboxDeviceFoundOnPortForStatusStrip(string language, string comPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
                case "English":
                    return deviceName + " device found on port " + comPortName.ToString();
                case "Russian":
                    return "Устройство " + deviceName + " найдено на порту " + comPortName.ToString();
                case "Czech":
                    return "Zařízení " + deviceName + " nalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie " + deviceName + " nájdené na porte " + comPortName.ToString();
        }

        /// <summary>
        /// Prefixes "x " in the four filled languages; with DeviceName "D", ("English", "COM3")
        /// gives "x D device not found on port COM3". A null port name throws on the filled
        /// branches.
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
                    return "x Устройство " + deviceName + " не найдено на порту " + comPortName.ToString();
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie " + deviceName + " nenájdené na porte " + comPortName.ToString();
        }
        /// <summary>
        /// Port-free not-found line prefixed with "x "; with DeviceName "D", English gives "x D
        /// device not found".
        /// </summary>
        public string getMessageForDeviceNotFound(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "x Zariadenie " + deviceName + " nenájdené";
                case "English":
                    return "x " + deviceName + " device not found";
                case "Russian":
                    return "x Устройство" + deviceName + " не найдено";
                case "Czech":
                    return "x Zařízení " + deviceName + " nenalezeno";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "x Zariadenie " + deviceName + " nenájdené";
        }

        /// <summary>
        /// Inserts deviceName three times and names the Yes and No answers in each language. The
        /// caller's question box therefore needs buttons whose meaning matches those words.
        /// </summary>
        public string getMessageForRepeatEcoboxDeviceDetection(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " nebolo nájdené, pripojte prosím zariadenie " + deviceName + " do USB portu a potvrďte stlačením Áno. Pre pokračovanie bez pripojeného zariadenia " + deviceName + " stlačte Nie.";
                case "English":
                    return deviceName+" device was not found, please connect " + deviceName + " device to USB port and press Yes. To continue without using " + deviceName + " device, press No.";
                case "Russian":
                    return "Устройство "+deviceName+" не найдено, подключите его пожалуйста, "+deviceName+" к порту USB и нажмите Да. Для работы без " + deviceName + " нажмите Нет.";
                case "Czech":
                    return "Zařízení "+deviceName+" nebylo nalezena, připojte prosím zařízení "+deviceName+" do USB portu a potvrďte stlačením Ano. Pro pokračování bez připojeného zařízení "+deviceName+" stiskněte Ne.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie " + deviceName + " nebolo nájdené, pripojte prosím zariadenie " + deviceName + " do USB portu a potvrďte stlačením Áno. Pre pokračovanie bez pripojeného zariadenia " + deviceName + " stlačte Nie.";
        }
        /// <summary>
        /// Returns the heading for checking a schedule's identification number; English "Sequence's
        /// identification number check".
        /// </summary>
        public string getTestIdOfScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Kontrola identifikačného čísla harmonogramu";
                case "English":
                    return "Sequence's identification number check";
                case "Russian":
                    return "Проверка ID номера графика";
                case "Czech":
                    return "Kontrola identifikačního čísla harmonogramu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Kontrola identifikačného čísla harmonogramu";
        }
        /// <summary>
        /// Button text for running that ID check; English "Perform identification number check".
        /// </summary>
        public string getExecuteTestButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vykonať test ID harmonogramu";
                case "English":
                    return "Perform identification number check";
                case "Russian":
                    return "Произвести тест  № ID графика";
                case "Czech":
                    return "Vykonat test ID harmonogramu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vykonať test ID harmonogramu";
        }
        /// <summary>
        /// Button text for testing whether any schedule is present; English "Test the presence of
        /// any schedule".
        /// </summary>
        public string getTestPresenceOfAnyScheduleButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Otestovať prítomnosť ľubovoľného harmonogramu";
                case "English":
                    return "Test the presence of any schedule";
                case "Russian":
                    return "Тест наличия какого либо графика";
                case "Czech":
                    return "Otestovat přítomnost libovolného harmonogramu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Otestovať prítomnosť ľubovoľného harmonogramu";
        }
        /// <summary>
        /// Returns the close button caption; English "Close", Slovak "Ukončiť".
        /// </summary>
        public string getCloseButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončiť";
                case "English":
                    return "Close";
                case "Russian":
                    return "Закрыть";
                case "Czech":
                    return "Ukončit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ukončiť";
        }
        /// <summary>
        /// Failure text for sending the check sequence. English and the Slovak and Czech texts
        /// split at "\n"; the Russian text stays on one line.
        /// </summary>
        public string getMessageForInCorrectSentTestingSequenceForDemodulator(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie kontrolnej sekvencie zlyhalo.\nProsím, zopakujte kontrolu ešte raz.";
                case "English":
                    return "Sending a check sequence failed.\nPlease repeat the check again.";
                case "Russian":
                    return "Отправка контрольной последовательности была неуспешной. Повторите отправку.";
                case "Czech":
                    return "Odeslání kontrolní sekvence zlyhalo.\nProsím, zopakujte kontrolu ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie kontrolnej sekvencie zlyhalo.\nProsím, zopakujte kontrolu ešte raz.";
        }
        /// <summary>
        /// Success text for sending the check sequence; English "Sending a check sequence was
        /// successful.".
        /// </summary>
        public string getMessageForCorrectSentTestingSequenceForDemodulator(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie kontrolnej sekvencie prebehlo úspešne.";
                case "English":
                    return "Sending a check sequence was successful.";
                case "Russian":
                    return "Отправка контрольной последовательности прошла успешно.";
                case "Czech":
                    return "Odeslání kontrolní sekvence proběhlo úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie kontrolnej sekvencie prebehlo úspešne.";
        }
        /// <summary>
        /// Returns the tools caption; English "Tools".
        /// </summary>
        public string getToolsToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nástroje";
                case "English":
                    return "Tools";
                case "Russian":
                    return "Инструменты";
                case "Czech":
                    return "Nástroje";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nástroje";
        }
        /// <summary>
        /// Label ending in a colon; English "Sequence name:".
        /// </summary>
        public string getScheduleNameText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Názov harmonogramu:";
                case "English":
                    return "Sequence name:";
                case "Russian":
                    return "Название графика:";
                case "Czech":
                    return "Název harmonogramu:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Názov harmonogramu:";
        }
        /// <summary>
        /// Label ending in a colon; English "Sequence identification number:", Russian "№ ID
        /// графика:".
        /// </summary>
        public string getScheduleIdLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Identifikačné číslo harmonogramu:";
                case "English":
                    return "Sequence identification number:";
                case "Russian":
                    return "№ ID графика:";
                case "Czech":
                    return "Identifikační číslo harmonogramu:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Identifikačné číslo harmonogramu:";
        }
        /// <summary>
        /// English returns "Records of registered sequences"; the export and import captions
        /// further down use "List of registered sequences" instead.
        /// </summary>
        public string getEvidenceOfSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov";
                case "English":
                    return "Records of registered sequences";
                case "Russian":
                    return "Список регистрированных графиков";
                case "Czech":
                    return "Seznam registrovaných harmonogramov";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zoznam registrovaných harmonogramov";
        }
        /// <summary>
        /// Label ending in a colon; English "Description of the sequence:".
        /// </summary>
        public string getScheduleDescriptionText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Popis harmonogramu:";
                case "English":
                    return "Description of the sequence:";
                case "Russian":
                    return "Описание графика:";
                case "Czech":
                    return "Popis harmonogramu:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Popis harmonogramu:";
        }
        /// <summary>
        /// Button text; English "Delete sequence".
        /// </summary>
        public string getDeleteScheduleFromEvidenceButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odstrániť harmonogram";
                case "English":
                    return "Delete sequence";
                case "Russian":
                    return "Удалить график";
                case "Czech":
                    return "Odstránit harmonogram";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odstrániť harmonogram";
        }
        /// <summary>
        /// Button text; English "Save description".
        /// </summary>
        public string getChangeScheduleDescriptionButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť popis";
                case "English":
                    return "Save description";
                case "Russian":
                    return "Сохранить описание";
                case "Czech":
                    return "Uložit popis";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Uložiť popis";
        }
        /// <summary>
        /// Yes/no question asking to confirm removal of the selected schedule from the registered
        /// list.
        /// </summary>
        public string getMessageForQuestionForDeletingScheduleFromEvidence(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete odstrániť zvolený harmonogram zo zoznamu registrovaných harmonogramov?";
                case "English":
                    return "Are you sure that you want to delete the selected sequence from the list of registered sequences?";
                case "Russian":
                    return "Вы уверены в том, что хотите удалить выбранный график из списка зарегистрированных графиков?";
                case "Czech":
                    return "Jste si jistý, že chcete odstranit zvolený harmonogram ze seznamu registrovaných harmonogramů?";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ste si istý, že chcete odstrániť zvolený harmonogram zo zoznamu registrovaných harmonogramov?";
        }
        /// <summary>
        /// Label ending in a colon; English "Select registered sequence:".
        /// </summary>
        public string getSelectRegisteredScheduleText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vybrať registrovaný harmonogram:";
                case "English":
                    return "Select registered sequence:";
                case "Russian":
                    return "Выбрать зарегистрированный график:";
                case "Czech":
                    return "Vybrat registrovaný harmonogram:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vybrať registrovaný harmonogram:";
        }
        /// <summary>
        /// Two sentences: the refusal, then a question offering to register, so the reply is meant
        /// as a yes/no answer.
        /// </summary>
        public string getMessageForCannotInstallNotregisteredSchedule(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné inštalovať nezaregistrovaný harmonogram. Chcete zaregistrovať tento harmonogram?";
                case "English":
                    return "You can not install unregistered sequence. Do you want to register this sequence?";
                case "Russian":
                    return "Установка нерегистрированного графика не возможна. Хотите зарегистрировать данный график?";
                case "Czech":
                    return "Není možné instalovat nezaregistrovaný harmonogram. Chcete zaregistrovat tento harmonogram?";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nie je možné inštalovať nezaregistrovaný harmonogram. Chcete zaregistrovať tento harmonogram?";
        }
        /// <summary>
        /// Title text; English "Sequence registration".
        /// </summary>
        public string getScheduleRegistrationText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Registrácia harmonogramu";
                case "English":
                    return "Sequence registration";
                case "Russian":
                    return "Регистрация графика";
                case "Czech":
                    return "Registrace harmonogramu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Registrácia harmonogramu";
        }
        /// <summary>
        /// Returns the same texts as getSaveButtonCountrySettingsText in every case and the
        /// fallback: English "Save".
        /// </summary>
        public string getSaveButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť";
                case "English":
                    return "Save";
                case "Russian":
                    return "Сохранить";
                case "Czech":
                    return "Uložit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Uložiť";
        }
        /// <summary>
        /// Empty-list notice; English "List of registered sequences is empty.".
        /// </summary>
        public string getMessageForEmptyListOfRegisteredSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov je prázdny.";
                case "English":
                    return "List of registered sequences is empty.";
                case "Russian":
                    return "Список регистрированных графиков пуст.";
                case "Czech":
                    return "Seznam registrovaných harmonogramů je prázdný.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zoznam registrovaných harmonogramov je prázdny.";
        }
        /// <summary>
        /// English explains that a version cannot be tested because the registered list is empty;
        /// the Czech case returns only the short empty-list sentence.
        /// </summary>
        public string getMessageForImmpossibleToTestVersionOfScheduBecauseOfEmptyListOfRegisteredSchedules(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné testovať verziu harmonogramu, keďže zoznam registrovaných harmonogramov je prázdny.";
                case "English":
                    return "It is not possible to test a version of the sequence, because list of registered sequences is empty.";
                case "Russian":
                    return "Тест версии графика невозможен, поскольку список регистрированных графиков пуст.";
                case "Czech":
                    return "Seznam registrovaných harmonogramů je prázdný.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nie je možné testovať verziu harmonogramu, keďže zoznam registrovaných harmonogramov je prázdny.";
        }
        /// <summary>
        /// Two-sentence failure text for registration; English "Sequence registration was not
        /// successful. Failed to save the sequence into registered sequences.".
        /// </summary>
        public string getRegistrationFailedMessageText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Registrácia harmonogramu bola neúspešná. Nepodarilo sa uložiť harmonogram medzi registrované harmonogramy.";
                case "English":
                    return "Sequence registration was not successful. Failed to save the sequence into registered sequences.";
                case "Russian":
                    return "Установка графика не была успешной. График не удалось сохранить в списке регистрированных графиков.";
                case "Czech":
                    return "Registrace harmonogramu byla neúspěšná. Nepodařilo se uložit harmonogram mezi registrované harmonogramy.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Registrácia harmonogramu bola neúspešná. Nepodarilo sa uložiť harmonogram medzi registrované harmonogramy.";
        }
        /// <summary>
        /// Refusal text for when the maximum count of registered schedules has been exceeded.
        /// </summary>
        public string getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné inštalovať ani zaregistrovať harmonogram, keďže bol prekročený maximálny možný počet registrovaných harmonogramov.";
                case "English":
                    return "It is not possible to install or register sequence because of exceeded the maximum number of registered sequences.";
                case "Russian":
                    return " Установить или сохранить график не является возможным из за превышения предельно допустимого количества регистрированных графиков.";
                case "Czech":
                    return "Není možné instalovat ani zaregistrovat harmonogram, protože byl překročen maximální možný počet registrovaných harmonogramů.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nie je možné inštalovať ani zaregistrovať harmonogram, keďže bol prekročený maximálny možný počet registrovaných harmonogramov.";
        }
        /// <summary>
        /// English speaks of "the ballast", while Slovak, Russian and Czech name the luminaire;
        /// English "Erase sequence in the ballast".
        /// </summary>
        public string getEraseScheduleFromLamp(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazať harmonogram vo svietidle";
                case "English":
                    return "Erase sequence in the ballast";
                case "Russian":
                    return "Удалить график из светильника";
                case "Czech":
                    return "Vymazat harmonogram ve svítidle";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vymazať harmonogram vo svietidle";
        }
        /// <summary>
        /// Returns a single verb; English "Erase".
        /// </summary>
        public string getEraseText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vymazať";
                case "English":
                    return "Erase";
                case "Russian":
                    return "Удалить";
                case "Czech":
                    return "Vymazat";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vymazať";
        }
        /// <summary>
        /// Label with the unit in square brackets and a trailing colon; English "Offset of midnight
        /// [min]:". Russian puts the unit in round brackets.
        /// </summary>
        public string getOffsetOfMidnightText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Posun stredu noci[min]:";
                case "English":
                    return "Offset of midnight [min]:";
                case "Russian":
                    return "Сдвиг полуночи (мин.):";
                case "Czech":
                    return "Posun středu noci[min]:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Posun stredu noci[min]:";
        }
        /// <summary>
        /// Returns the country word; English "Country", Czech "Země".
        /// </summary>
        public string getCountryText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Krajina";
                case "English":
                    return "Country";
                case "Russian":
                    return "Страна";
                case "Czech":
                    return "Země";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Krajina";
        }

        /// <summary>
        /// Form title; English "Country of installation settings", a longer phrase than the other
        /// languages.
        /// </summary>
        public string getCountrySettingsFormName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastavenie krajiny";
                case "English":
                    return "Country of installation settings";
                case "Russian":
                    return "Выбор страны";
                case "Czech":
                    return "Nastavení země";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastavenie krajiny";
        }
        /// <summary>
        /// Label ending in a colon about the country chosen at startup; English "Select a country
        /// of installation which is set on applications startup:".
        /// </summary>
        public string getCountryChoosingLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Výber krajiny, ktorá sa nastaví pri zapnutí aplikácie:";
                case "English":
                    return "Select a country of installation which is set on applications startup:";
                case "Russian":
                    return "Выбор названия страны после открытия программы:";
                case "Czech":
                    return "Výběr země, která se nastaví při zapnutí aplikace:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Výber krajiny, ktorá sa nastaví pri zapnutí aplikácie:";
        }
        /// <summary>
        /// Same texts as getSaveButtonText for each case and the fallback.
        /// </summary>
        public string getSaveButtonCountrySettingsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Uložiť";
                case "English":
                    return "Save";
                case "Russian":
                    return "Сохранить";
                case "Czech":
                    return "Uložit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Uložiť";
        }
        /// <summary>
        /// Same texts as getCancelButtonText for each case and the fallback.
        /// </summary>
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
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zrušiť";
        }

        /// <summary>
        /// Unlike most methods, the name has no "get" prefix; it returns the text for a failed PDF
        /// export, English "Export to PDF failed due to unexpected error.".
        /// </summary>
        public string unexpectedErrorDuringExportingToPDFMessage(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastal neočakávaný problém pri exportovaní obrázka schémy do PDF.";
                case "English":
                    return "Export to PDF failed due to unexpected error.";
                case "Russian":
                    return "Возникла неожиданная проблема при экспорте схемы в PDF формат.";
                case "Czech":
                    return "Nastal neočekávaný problém při exportování obrázku schématu do PDF.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "Nastal neočakávaný problém pri exportovaní obrázka schémy do PDF.";
        }


        /// <summary>
        /// Warning plus question: importing replaces the current registered list, then asks whether
        /// to continue.
        /// </summary>
        public string infoBeforeImportingEvidenceOfSchedulesMessage(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Importovaním zoznamu registrovaných harmonogramov sa vymaže Váš aktuálny zoznam. Chcete pokračovať?";
                case "English":
                    return "Importing a list of registered sequences will remove your current list. Do you want to continue?";
                case "Russian":
                    return "Импортом списка созданных графиков будет удален Ваш актуальный список. Хотите продолжить?";
                case "Czech":
                    return "Importem seznamu registrovaných harmonogramů se vymaže Váš aktuální seznam. Chcete pokračovat?";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "Importovaním zoznamu registrovaných harmonogramov sa vymaže Váš aktuálny zoznam. Chcete pokračovať?";
        }
        /// <summary>
        /// Folder-selection title for exporting the registered list; English "Select a folder to
        /// save the list of registered sequences.".
        /// </summary>
        public string getExportEvidenceOfSchedulesDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť zoznam registrovaných harmonogramov.";
                case "English":
                    return "Select a folder to save the list of registered sequences.";
                case "Russian":
                    return "Выберите папку в которой должен хранится список созданных графиков.";
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit seznam registrovaných harmonogramů.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "Zvoľte adresár, do ktorého sa má uložiť zoznam registrovaných harmonogramov.";
        }
        /// <summary>
        /// Selection title for importing the registered list; English "Select the list of
        /// registered sequences to load.".
        /// </summary>
        public string getImportEvidenceOfSchedulesDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vyberte zoznam registrovaných harmonogramov, ktorý sa má načítať.";
                case "English":
                    return "Select the list of registered sequences to load.";
                case "Russian":
                    return "Выберите список регистрированных графиков, который должен загрузиться.";
                case "Czech":
                    return "Vyberte seznam registrovaných harmonogramů, který se má načíst.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "Vyberte zoznam registrovaných harmonogramov, ktorý sa má načítať.";
        }

        /// <summary>
        /// Filter text: a description naming the .lrs extension, then a bar, then the single *.lrs
        /// pattern.
        /// </summary>
        public string getFilterForListOfRegisteredSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov (*.lrs)|*.lrs";
                case "English":
                    return "List of registered sequences (*.lrs)|*.lrs";
                case "Russian":
                    return "Список регистрированных графиков (*.lrs)|*.lrs";
                case "Czech":
                    return "Seznam registrovaných harmonogramů (*.lrs)|*.lrs";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "Zoznam registrovaných harmonogramov (*.lrs)|*.lrs";
        }

        /// <summary>
        /// Default file name with no spaces and no extension; English "ListOfRegisteredSequences".
        /// The Russian words are joined in lower case. The four later languages get an empty name.
        /// </summary>
        public string exportListOfRegisteredSchedulesDefaultName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ZoznamRegistrovanýchHarmonogramov";
                case "English":
                    return "ListOfRegisteredSequences";
                case "Russian":
                    return "Списокрегистрированныхграфиков";
                case "Czech":
                    return "SeznamRegistrovanýchHarmonogramů";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "ZoznamRegistrovanýchHarmonogramov";
        }

        /// <summary>
        /// Folder-selection title for saving a schedule as PDF; English "Select a folder to save
        /// the sequence in PDF format.".
        /// </summary>
        public string getExportSequenceToPDFDialog(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zvoľte adresár, do ktorého sa má uložiť harmonogram vo formáte PDF.";
                case "English":
                    return "Select a folder to save the sequence in PDF format.";
                case "Russian":
                    return "Выберите папку в которой будет график сохранен в формате PDF.";
                case "Czech":
                    return "Zvolte adresář, do kterého se má uložit harmonogram ve formátu PDF.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }

            return "Zvoľte adresár, do ktorého sa má uložiť harmonogram vo formáte PDF.";
        }

        /// <summary>
        /// Filter text for PDF files, a description then a bar then *.pdf. The Czech case returns
        /// the same literal as Slovak.
        /// </summary>
        public string getFilterForPDFText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "PDF súbor (*.pdf)|*.pdf";
                case "English":
                    return "PDF file (*.pdf)|*.pdf";
                case "Russian":
                    return "PDF файл (*.pdf)|*.pdf";
                case "Czech":
                    return "PDF súbor (*.pdf)|*.pdf";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "PDF súbor (*.pdf)|*.pdf";
        }


        /// <summary>
        /// Caption text; English "Sequence to PDF", Russian "Сохранить график в PDF".
        /// </summary>
        public string getExportToPdfText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Harmonogram do PDF";
                case "English":
                    return "Sequence to PDF";
                case "Russian":
                    return "Сохранить график в PDF";
                case "Czech":
                    return "Harmonogram do PDF";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Harmonogram do PDF";
        }
        /// <summary>
        /// Returns exactly the same texts as getImportEvidenceOfSchedulesText below; English "List
        /// of registered sequences".
        /// </summary>
        public string getExportEvidenceOfSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov";
                case "English":
                    return "List of registered sequences";
                case "Russian":
                    return "Список регистрированных графиков";
                case "Czech":
                    return "Seznam registrovaných harmonogramů";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zoznam registrovaných harmonogramov";
        }
        /// <summary>
        /// Identical in each case and fallback to getExportEvidenceOfSchedulesText above.
        /// </summary>
        public string getImportEvidenceOfSchedulesText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zoznam registrovaných harmonogramov";
                case "English":
                    return "List of registered sequences";
                case "Russian":
                    return "Список регистрированных графиков";
                case "Czech":
                    return "Seznam registrovaných harmonogramů";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zoznam registrovaných harmonogramov";
        }

        /// <summary>
        /// Returns the import verb; English "Import".
        /// </summary>
        public string getImportText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Importovať";
                case "English":
                    return "Import";
                case "Russian":
                    return "Импорт";
                case "Czech":
                    return "Importovat";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Importovať";
        }


        /// <summary>
        /// Returns the export verb; English "Export".
        /// </summary>
        public string getExportText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Exportovať";
                case "English":
                    return "Export";
                case "Russian":
                    return "Экспорт";
                case "Czech":
                    return "Exportovat";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Exportovať";
        }


        /// <summary>
        /// Returns the print verb; English "Print", Czech "Tisknout".
        /// </summary>
        public string getPrintText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Tlačiť";
                case "English":
                    return "Print";
                case "Russian":
                    return "Печать";
                case "Czech":
                    return "Tisknout";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Tlačiť";
        }


        /// <summary>
        /// Returns the continue verb; English "Continue".
        /// </summary>
        public string getContinueText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pokračovať";
                case "English":
                    return "Continue";
                case "Russian":
                    return "Продолжить";
                case "Czech":
                    return "Pokračovat";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pokračovať";
        }


        /// <summary>
        /// Returns the pause verb; English "Pause".
        /// </summary>
        public string getPauseText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pozastaviť";
                case "English":
                    return "Pause";
                case "Russian":
                    return "Приостановить";
                case "Czech":
                    return "Pozastavit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pozastaviť";
        }

        /// <summary>
        /// Placeholder text for when no country is selected; English "No country selected".
        /// </summary>
        public string getNoCountrySelectedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Žiadna zvolená krajina";
                case "English":
                    return "No country selected";
                case "Russian":
                    return "Не выбрана страна";
                case "Czech":
                    return "Žádná zvolená krajina";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Žiadna zvolená krajina";
        }

        /// <summary>
        /// Label with "(%)" and a trailing colon; English "Sequence adaptation (%):".
        /// </summary>
        public string getSunRiseSetKoeficientNumericUpDownLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Miera adaptívnosti harmonogramu (%):";
                case "English":
                    return "Sequence adaptation (%):";
                case "Russian":
                    return "Гибкость графика (%):";
                case "Czech":
                    return "Míra adaptívnosti harmonogramu (%):";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Miera adaptívnosti harmonogramu (%):";
        }

        /// <summary>
        /// Label for the part before the 24h mark; English "Before 24h:", Russian "До 24h:".
        /// </summary>
        public string getSunRiseSetKoeficientBeforeMidnightLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pred 24h:";
                case "English":
                    return "Before 24h:";
                case "Russian":
                    return "До 24h:";
                case "Czech":
                    return "Před 24h:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pred 24h:";
        }

        /// <summary>
        /// Label for the part after the 24h mark; English returns "After 24h".
        /// </summary>
        public string getSunRiseSetKoeficientAfterMidnightLabelName(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Po 24h:";
                case "English":
                    return "After 24h";
                case "Russian":
                    return "После 24h:";
                case "Czech":
                    return "Po 24h:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Po 24h:";
        }

        /// <summary>
        /// Returns the constant-light-output title; English "Constant light output".
        /// </summary>
        public string getCLOText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Konštantný svetelný tok";
                case "English":
                    return "Constant light output";
                case "Russian":
                    return "Константный световой поток";
                case "Czech":
                    return "Konstantní světelný tok";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Konštantný svetelný tok";
        }

        /// <summary>
        /// Label with " [%]:" at the end; English "Initial power input [%]:".
        /// </summary>
        public string getStartPowerInputText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Začiatočný príkon [%]:";
                case "English":
                    return "Initial power input [%]:";
                case "Russian":
                    return "Начальная входная мощность [%]:";
                case "Czech":
                    return "Počáteční příkon [%]:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Začiatočný príkon [%]:";
        }

        /// <summary>
        /// Label with the unit in square brackets; English "Period to achive 100% power input
        /// [year]:".
        /// </summary>
        public string getPeriodTo100percPowInlText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Obdobie pre dosiahnutie 100% príkonu [rok]:";
                case "English":
                    return "Period to achive 100% power input [year]:";
                case "Russian":
                    return "Срок достижения 100% входной мощности [лет]:";
                case "Czech":
                    return "Období pro dosažení 100% příkonu [rok]:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Obdobie pre dosiahnutie 100% príkonu [rok]:";
        }

        /// <summary>
        /// Returns a single verb; English "Set", Russian "Настроить".
        /// </summary>
        public string getSetCLOText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nastaviť";
                case "English":
                    return "Set";
                case "Russian":
                    return "Настроить";
                case "Czech":
                    return "Nastavit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nastaviť";
        }

        /// <summary>
        /// Two-line failure text split by "\n" for sending the constant-light-output settings.
        /// </summary>
        public string getMessageForInCorrectSentCLOSettings(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie nastavení pre konštantný svetelný tok zlyhalo.\nProsím, zopakujte odoslanie nastavení ešte raz.";
                case "English":
                    return "Sending of settings for constant light output failed.\nPlease repeat the sending of settings again.";
                case "Russian":
                    return "Сбой при отправке настроек константного светового потока.\nПожалуйста, повторите отправку настроек.";
                case "Czech":
                    return "Odeslání nastavení pro konstantní světelný tok selhalo.\nProsím, zopakujte odeslání nastavení ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie nastavení pre konštantný svetelný tok zlyhalo.\nProsím, zopakujte odoslanie nastavení ešte raz.";
        }

        /// <summary>
        /// One-line success text for sending the constant-light-output settings.
        /// </summary>
        public string getMessageForCorrectSentCLOSettings(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie nastavení pre konštantný svetelný tok prebehlo úspešne.";
                case "English":
                    return "Sending of settings for constant light output was successful.";
                case "Russian":
                    return "Отправка настроек для константного светового потока прошла успешно.";
                case "Czech":
                    return "Odeslání nastavení pro konstantní světelný tok proběhlo úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie nastavení pre konštantný svetelný tok prebehlo úspešne.";
        }
        /// <summary>
        /// Returns a single verb; English "Deactivate".
        /// </summary>
        public string getDeactivateCLOText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Deaktivovať";
                case "English":
                    return "Deactivate";
                case "Russian":
                    return "Деактивировать";
                case "Czech":
                    return "Deaktivovat";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Deaktivovať";
        }

        /// <summary>
        /// Title without the unit; getLimitOfMaxPowerInputForSetLabelText below adds " [%]:".
        /// </summary>
        public string getLimitOfMaxPowerInputText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Limit maximálneho príkonu";
                case "English":
                    return "Limit of maximal power input";
                case "Russian":
                    return "Лимит максимальной мощности";
                case "Czech":
                    return "Limit maximálního příkonu";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Limit maximálneho príkonu";
        }

        /// <summary>
        /// Same words as getLimitOfMaxPowerInputText followed by " [%]:"; English "Limit of maximal
        /// power input [%]:".
        /// </summary>
        public string getLimitOfMaxPowerInputForSetLabelText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Limit maximálneho príkonu [%]:";
                case "English":
                    return "Limit of maximal power input [%]:";
                case "Russian":
                    return "Лимит максимальной мощности [%]:";
                case "Czech":
                    return "Limit maximálního příkonu [%]:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Limit maximálneho príkonu [%]:";
        }

        /// <summary>
        /// Two-line failure text split by "\n" for sending the maximum power input limit.
        /// </summary>
        public string getMessageForInCorrectSentLimitOfMaxPowIn(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie limitu maximálneho príkonu zlyhalo.\nProsím, zopakujte odoslanie ešte raz.";
                case "English":
                    return "Sending of limit of maximal power input failed.\nPlease repeat the sending again.";
                case "Russian":
                    return "Сбой при отправке лимита максимальной входной мощности.\nПожалуйста, повторите попытку.";
                case "Czech":
                    return "Odoslanie limitu maximálneho příkonu selhalo.\nProsím, zopakujte odeslání ještě jednou.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie limitu maximálneho príkonu zlyhalo tok zlyhalo.\nProsím, zopakujte odoslanie ešte raz.";
        }

        /// <summary>
        /// Success text for sending the maximum power input limit; English "Sending of limit of
        /// maximal power input was successful.".
        /// </summary>
        public string getMessageForCorrectSentLimitOfMaxPowIn(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie limitu maximálneho príkonu prebehlo úspešne.";
                case "English":
                    return "Sending of limit of maximal power input was successful.";
                case "Russian":
                    return "Отправка лимита максимальной входной мощности прошла успешно.";
                case "Czech":
                    return "Odoslanie limitu maximálneho příkonu proběhlo úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie limitu maximálneho príkonu prebehlo úspešne.";
        }
        /// <summary>
        /// Puts lampId in decimal into a two-sentence yes/no question. ("English", 7) gives "Are
        /// you sure you want to assign ID 7 to the ballast? Assigning of this ID will be applied to
        /// all connected ballasts that do not have assigned ID yet.".
        /// </summary>
        public string getConfirmationForAssigningOfIDText(string language,int lampId)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ste si istý, že chcete predradníku priradiť ID " + lampId.ToString() + "? Priradenie daného ID bude aplikované na všetky pripojené predradníky, ktoré ešte nemajú priradené ID.";
                case "English":
                    return "Are you sure you want to assign ID " + lampId.ToString() + " to the ballast? Assigning of this ID will be applied to all connected ballasts that do not have assigned ID yet.";
                case "Russian":
                    return "Уверены в присвоении ID балласта " + lampId.ToString() + " Создание такого ID будет использовано для всех приключенных балластов не имеющих ID.";                
                case "Czech":
                    return "Jste si jistý, že chcete předřadníku přiřadit ID " + lampId.ToString() + "? Přiřazení daného ID bude aplikováno na všechny připojené předřadníky, které ještě nemají přiřazené ID.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ste si istý, že chcete predradníku priradiť ID " + lampId.ToString() + "? Priradenie daného ID bude aplikované na všetky pripojené predradníky, ktoré ešte nemajú priradené ID.";
        }
        /// <summary>
        /// Success text after assigning an ID; English "Assigning of ID was successful.".
        /// </summary>
        public string getAssigningOfIDSuccessfulText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradenie ID prebehlo úspešne.";
                case "English":
                    return "Assigning of ID was successful.";
                case "Russian":
                    return "Присвоение ID был успешным.";
                case "Czech":
                    return "Přiřazení ID proběhlo úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priradenie ID prebehlo úspešne.";
        }
        /// <summary>
        /// Two-line failure text split by "\n" for assigning an ID.
        /// </summary>
        public string getAssigningOfIDFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradenie ID zlyhalo.\nProsím zopakujte priradenie.";
                case "English":
                    return "Assigning of ID failed.\nPlease, repeat assigning of ID again.";
                case "Russian":
                    return "Присвоение ID неудалось.\nPlease, repeat assigning of ID again."; 
                case "Czech":
                    return "Přiřazení ID selhalo.\nProsím zopakujte přiřazení.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priradenie ID zlyhalo.\nProsím zopakujte priradenie.";
        }
        /// <summary>
        /// Two-line failure text split by "\n" for changing an ID; English "Changing of ID
        /// failed.\nPlease, repeat changing of ID again.".
        /// </summary>
        public string getChangingOfIDFailedText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zmena ID zlyhala.\nProsím zopakujte zmenu ID.";
                case "English":
                    return "Changing of ID failed.\nPlease, repeat changing of ID again.";
                case "Russian":
                    return "Замена ID неудачна\n Повторите замену ID."; 
                case "Czech":
                    return "Změna ID zlyhala.\nProsím zopakujte změnu ID.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zmena ID zlyhala.\nProsím zopakujte zmenu ID.";
        }
        /// <summary>
        /// Success text after changing an ID; English "Changing of ID was successful.".
        /// </summary>
        public string getChangingOfIDSuccessfulText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zmena ID prebehla úspešne.";
                case "English":
                    return "Changing of ID was successful.";
                case "Russian":
                    return "Замена ID был успешным.";
                case "Czech":
                    return "Změna ID proběhla úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zmena ID prebehla úspešne.";
        }
        /// <summary>
        /// Returns the assign button caption; English "Assign".
        /// </summary>
        public string getAssigneIdButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradiť";
                case "English":
                    return "Assign";
                case "Russian":
                    return "добавить";
                case "Czech":
                    return "Přiřadit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priradiť";
        }
        /// <summary>
        /// Puts oldId in decimal into the label. ("English", 5) gives "Change of ID 5 to ID:", with
        /// the colon left for the new ID to follow in the form.
        /// </summary>
        public string getChangeIdLabelText(string language,int oldId)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zmena ID " + oldId.ToString()+" na ID:";
                case "English":
                    return "Change of ID " + oldId.ToString()+" to ID:";
                case "Russian":
                    return "Замена ID " + oldId.ToString()+" на ID:";
                case "Czech":
                    return "Změna ID " + oldId.ToString()+" na ID:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zmena ID "+ oldId.ToString()+" na ID:";
        }
        /// <summary>
        /// Returns a single verb for running the ID change; English "Change".
        /// </summary>
        public string getExecuteChangeOfIdButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zmeniť";
                case "English":
                    return "Change";
                case "Russian":
                    return "Заменить";
                case "Czech":
                    return "Změnit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zmeniť";
        }
        /// <summary>
        /// Caption text; English "Assigning / changing of ballast ID".
        /// </summary>
        public string getAssigningOrChangingIdToolStripMenuItemText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Priradenie / zmena ID svietidla";
                case "English":
                    return "Assigning / changing of ballast ID";
                case "Russian":
                    return "Присвоение / замена ID лампы";
                case "Czech":
                    return "Přiřazení / změna ID svítidla";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Priradenie / zmena ID svietidla";
        }
        /// <summary>
        /// Returns the connect caption; English "Connect".
        /// </summary>
        public string getConnectButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Pripojiť";
                case "English":
                    return "Connect";
                case "Russian":
                    return "подключать";
                case "Czech":
                    return "Připojit";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Pripojiť";
        }

        /// <summary>
        /// Builds a new twelve-element array on each call, listed from January to December, so
        /// callers may change it freely. The four later languages get twelve empty strings, not an
        /// empty array, so a twelve-entry index stays in range.
        /// </summary>
        public string[] getMonthsShorNames(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return new string[] { "JAN", "FEB", "MAR", "APR", "MÁJ", "JÚN", "JÚL", "AUG", "SEP", "OKT", "NOV", "DEC" };
                case "English":
                    return new string[] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
                case "Russian":
                    return new string[] { "ЯНВ", "ФЕВ", "МАР", "АПР", "МАЙ", "ИЮНЬ", "ИЮЛЬ", "АВГ", "СЕНT", "ОКТЯ", "НОЯБ", "ДЕК" };
                case "Czech":
                    return new string[] { "LED", "ÚNOR", "BŘE", "DUB", "KVĚ", "ČER", "ČER", "SRP", "ZÁŘI", "ŘÍJ", "LIS", "PRO" };
                case "French":
                    return new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
                case "Spanish":
                    return new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
                case "Italian":
                    return new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
                case "Ukrainian":
                    return new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
            }
            return new string[] { "JAN", "FEB", "MAR", "APR", "MÁJ", "JÚN", "JÚL", "AUG", "SEP", "OKT", "NOV", "DEC" };
        }

        /// <summary>
        /// Shows the accepted input shape: comma-separated IDs and a hyphenated range,
        /// "1,3,5,7-10". The Slovak and Czech texts end with "\r\n", while English and Russian do
        /// not, and Russian returns the English text.
        /// </summary>
        public string getCorrectFormatForIDRangeText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Formát zadávania rozsahu: 1,3,5,7-10\r\n";
                case "English":
                    return "Format of setting range: 1,3,5,7-10";
                case "Russian":
                    return "Format of setting range: 1,3,5,7-10";
                case "Czech":
                    return "Formát zadávaní rozsahu: 1,3,5,7-10\r\n";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Formát zadávania rozsahu: 1,3,5,7-10\r\n";
        }
        /// <summary>
        /// Error text for a badly written ID list; English "Wrong format of ballasts IDs".
        /// </summary>
        public string getWrongFormatForIDRangeText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nesprávny formát ID svietidiel";
                case "English":
                    return "Wrong format of ballasts IDs";
                case "Russian":
                    return "Неверный формат ID светильников";
                case "Czech":
                    return "Nesprávny formát ID svítidel";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nesprávny formát ID svietidiel";
        }
        /// <summary>
        /// Label ending in a colon; English "Luminaires IDs:".
        /// </summary>
        public string getBallastsIdsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidiel:";
                case "English":
                    return "Luminaires IDs:";
                case "Russian":
                    return "ID светильников:";
                case "Czech":
                    return "ID svítidel:";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "ID svietidiel:";
        }
        /// <summary>
        /// Success text after sending; English "Sending of data was successful.".
        /// </summary>
        public string getMessageForCorrectSentIntervalsToPanther(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odoslanie údajov prebehlo úspešne.";
                case "English":
                    return "Sending of data was successful.";
                case "Russian":
                    return "Отправка данных прошла успешно.";
                case "Czech":
                    return "Odeslání údajů proběhlo úspěšně.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odoslanie údajov prebehlo úspešne.";
        }
        /// <summary>
        /// Inserts the ID list verbatim after the line break and adds a period. ("English", "1,2")
        /// gives "Sending of the sequence was terminated.\nSequence was successufully sent for IDs:
        /// 1,2.". A null list leaves nothing before the period.
        /// </summary>
        public string getMessageForAbortedSendingOftIntervalsToPanther(string language, string listOfBallastIds)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie harmonogramu bolo ukončené.\nHarmonogram bol úspešne odoslaný pre ID: " + listOfBallastIds + ".";
                case "English":
                    return "Sending of the sequence was terminated.\nSequence was successufully sent for IDs: " + listOfBallastIds + ".";
                case "Russian":
                    return "Отправка графика завершена.\nГрафик успешно отправлен данному ID: " + listOfBallastIds + ".";
                case "Czech":
                    return "Odesiláni harmonogramu bylo ukončené.\nHarmonogram byl úspěšne odeslaný pro ID: " + listOfBallastIds + ".";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odosielanie harmonogramu bolo ukončené.\nHarmonogram bol úspešne odoslaný pre ID: " + listOfBallastIds + ".";
        }
        /// <summary>
        /// Progress line ending in an ellipsis; English "Sending data for all luminaires...".
        /// </summary>
        public string getTextForSendingDataForAllBallastsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov pre všetky svietidlá...";
                case "English":
                    return "Sending data for all luminaires...";
                case "Russian":
                    return "Отправка данных всем светильникам...";
                case "Czech":
                    return "Odesílaní údajů pro všechny svítidlá...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odosielanie údajov pre všetky svietidlá...";
        }
        /// <summary>
        /// Inserts the ID text as given: ("English", "12") gives "Sending data for luminaire with
        /// ID 12...".
        /// </summary>
        public string getTextForSendingDataForBallastsIDText(string language,string ID)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov pre svietidlo s ID "+ID+"...";
                case "English":
                    return "Sending data for luminaire with ID "+ID+"...";
                case "Russian":
                    return "Отправка данных светильнику с ID "+ID+"...";
                case "Czech":
                    return "Odesílaní údajů pro svítidlo s ID "+ID+"...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odosielanie údajov pre svietidlo s ID "+ID+"...";
        }
        /// <summary>
        /// Progress line while stopping a send; English "Aborting sending of data...".
        /// </summary>
        public string getTextForAbortedSendingText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončovanie odosielania údajov...";
                case "English":
                    return "Aborting sending of data...";
                case "Russian":
                    return "Завершение отправки данных...";
                case "Czech":
                    return "Ukončování odesílání údajů...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ukončovanie odosielania údajov...";
        }
        /// <summary>
        /// Button caption; English "Abort". Slovak and Czech return the same literal.
        /// </summary>
        public string getabortSendingSequenceButtonText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Ukončiť";
                case "English":
                    return "Abort";
                case "Russian":
                    return "Закрыть";
                case "Czech":
                    return "Ukončiť";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Ukončiť";
        }
        /// <summary>
        /// Inserts the ID list after the colon and ends with a period; ("English", "3") gives
        /// "...erasing of the sequence was successufully sent for IDs: 3.".
        /// </summary>
        public string getMessageForAbortedErasingSendingOftIntervalsToPanther(string language, string listOfBallastIds)
        {
            switch (language)
            {
                case "Slovak":
                    return "Mazanie harmonogramov bolo ukončené. Príkaz na vymazanie harmonogramu bol úspešne odoslaný pre ID: " + listOfBallastIds + ".";
                case "English":
                    return "Erasing of the sequences was aborted. Command for erasing of the sequence was successufully sent for IDs: " + listOfBallastIds + ".";
                case "Russian":
                    return "Удаление графиков закончено. Команда на удаление графика успешно отправлена № ID: " + listOfBallastIds + ".";
                case "Czech":
                    return "Mazání harmonogramů bylo ukončeno. Příkaz k vymazání harmonogramu byl úspěšně odeslán pro ID: " + listOfBallastIds + ".";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Mazanie harmonogramov bolo ukončené. Príkaz na vymazanie harmonogramu bol úspešne odoslaný pre ID: " + listOfBallastIds + ".";
        }
        /// <summary>
        /// Returns a title; English "Effect of nights lengths".
        /// </summary>
        public string getEffectOfNightsLengthsText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vplyv dĺžky noci";
                case "English":
                    return "Effect of nights lengths";
                case "Russian":
                    return "Влияние длины ночи";
                case "Czech":
                    return "Vplyv délky noci";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vplyv dĺžky noci";
        }
        /// <summary>
        /// Switches on the state value rather than the language, so each matched state returns the
        /// same English text whatever the language. Any value not listed here falls through to
        /// getTextForNONEPNTState, and only that path uses language and deviceName.
        /// </summary>
        public string getState(string language,ModulatorState pntState)
        {
            switch (pntState)
            {
                case ModulatorState.OK:
                    return "0x0001 - OK";
                case ModulatorState.OK_AFTER_CODING:
                    return "0x0002 - OK after coding";
                case ModulatorState.OVERHEAT_DURING_CODING:
                    return "Overheat during coding";
                case ModulatorState.CODING:
                    return "0x0004 - Coding";
                case ModulatorState.OVERHEATED:
                    return"0x0005 - Overheat";
                case ModulatorState.MISSING_POWER_SUPPLY:
                    return "0x0006 - Missing power supply";
                case ModulatorState.OTHER_ERROR:
                    return "0x0007 - Other error";
                case ModulatorState.MODULATOR_ERROR:
                    return "0x0008 - Modulator error";
                case ModulatorState.MEASURING:
                    return "0x0009 - Measuring";
                case ModulatorState.OVERHEAT_AFTER_CODING:
                    return "0x000A - Overheat after coding";
                case ModulatorState.TIMEOUT:
                    return "Timeout";
            }
            // Reached for any state without its own case; delegates to the communication-error
            // text, which names deviceName.
            return getTextForNONEPNTState(language);
        }

        /// <summary>
        /// Inserts the port name; ("English", "COM3") gives "Serial port COM3 could not be opened
        /// because it is currently used by another device or application.".
        /// </summary>
        public string getMessageForCOMPortFailedToOpen(string language,string portName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Sériový port " + portName + " sa nepodarilo otvoriť, lebo ho aktuálne používa iné zariadenie alebo aplikácia.";
                case "English":
                    return "Serial port " + portName + " could not be opened because it is currently used by another device or application.";
                case "Russian":
                    return "Серийный порт " + portName + " не удалось открыть, в данный момент его использует другое устройство или приложение.";
                case "Czech":
                    return "Sériový port"+portName+ "se nepodařilo otevřít, protože ho aktuální používá jiné zařízení nebo aplikace.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Sériový port " + portName + " sa nepodarilo otvoriť, lebo ho aktuálne používa iné zariadenie alebo aplikácia.";
        }
        /// <summary>
        /// Inserts deviceName and the state text; with DeviceName "D", ("English", "busy") gives
        /// "Device D is not ready for modulation. Device state: busy". No period follows the state.
        /// </summary>
        public string getMessageForNotReadyLumiboxSLM(string language,string state)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie "+deviceName+" nie je pripravené na moduláciu. Stav zariadenia: " + state;
                case "English":
                    return "Device "+deviceName+" is not ready for modulation. Device state: " + state;
                case "Russian":
                    return "Устройство " + deviceName + " не готово к модуляции. Состояние устройства: " + state;
                case "Czech":
                    return "Zařízení"+deviceName+"není připraveno na modulaci. Stav zařízení: " + state;
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie "+deviceName+" nie je pripravené na moduláciu. Stav zariadenia: "+state;
        }
        /// <summary>
        /// Name-free short form of the message above; English "Device is not ready for
        /// modulation.".
        /// </summary>
        public string getMessageForNotReadyShortLumiboxSLM(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie nie je pripravené na moduláciu.";
                case "English":
                    return "Device is not ready for modulation.";
                case "Russian":
                    return "Устройство не готово к модуляции.";
                case "Czech":
                    return "Zařízení není připraveno na modulaci.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie nie je pripravené na moduláciu.";
        }
        /// <summary>
        /// Prefixes the given state; ("English", "OK") gives "Device state: OK".
        /// </summary>
        public string getMessageForStateOfDevice(string language,string state)
        {
            switch (language)
            {
                case "Slovak":
                    return "Stav zariadenia: " + state;
                case "English":
                    return "Device state: " + state;
                case "Russian":
                    return "Состояние устройства: " + state;
                case "Czech":
                    return "Stav zařízení: " + state;
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Stav zariadenia: "+state;
        }
        /// <summary>
        /// Adds a period after the state: ("English", "busy") gives "Execution of instruction
        /// failed. Device state: busy.".
        /// </summary>
        public string getMessageForInstructionFailedToExecuteLumiboxSLM(string language,string state)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vykonanie príkazu zlyhalo. Stav zariadenia: " + state+".";
                case "English":
                    return "Execution of instruction failed. Device state: " + state+".";
                case "Russian":
                    return "Выполнить команду не удалось. Состояние устройства: " + state+".";
                case "Czech":
                    return "Vykonaní příkazu selhalo. Stav zařízení: " + state+".";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vykonanie príkazu zlyhalo. Stav zariadenia: "+state+".";
        }
        /// <summary>
        /// Short form without the state; English "Execution of instruction failed.".
        /// </summary>
        public string getMessageForInstructionFailedToExecuteShortLumiboxSLM(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Vykonanie príkazu zlyhalo.";
                case "English":
                    return "Execution of instruction failed.";
                case "Russian":
                    return "Выполнить команду не удалось.";
                case "Czech":
                    return "Vykonaní příkazu selhalo.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Vykonanie príkazu zlyhalo.";
        }
        /// <summary>
        /// Ends with a colon and a space, so appending detail directly reads correctly: the English
        /// result plus "timeout" gives "Error: timeout".
        /// </summary>
        public string getTextForErrorWithColon(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba: ";
                case "English":
                    return "Error: ";
                case "Russian":
                    return "Ошибка: ";
                case "Czech":
                    return "Chyba: ";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Chyba: ";
        }
        /// <summary>
        /// Used by getState for states it does not list. It names deviceName; with "D", English
        /// gives "Error in communication during getting the state of: D device.".
        /// </summary>
        public string getTextForNONEPNTState(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Chyba v komunikácií pri zistovaní stavu zariadenia "+deviceName+".";
                case "English":
                    return "Error in communication during getting the state of: "+deviceName+" device.";
                case "Russian":
                    return "Ошибка общения при определении статуса устройства: "+deviceName+" device.";
                case "Czech":
                    return "Chyba v komunikaci při zjišťování stavu zařízení "+deviceName+".";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Chyba v komunikácií pri zistovaní stavu zariadenia "+deviceName;
        }
        /// <summary>
        /// Status text shown when no device is connected; English "No device connected".
        /// </summary>
        public string getMessageForEcoboxDeviceNotFoundForStatusStrip(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Bez pripojeného zariadenia";
                case "English":
                    return "No device connected";
                case "Russian":
                    return "Без подключенного устройства";
                case "Czech":
                    return "Bez připojeného zařízení";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Bez pripojeného zariadenia";
        }
        /// <summary>
        /// Inserts deviceName, the address and the port. With DeviceName "D", ("English", "COM3",
        /// "5") gives "D device with address 5 found on port COM3". A null port name throws on the
        /// filled branches and on the fallback.
        /// </summary>
        public string getMessageForPanterDeviceFoundOnPortForStatusStrip(string language, string comPortName, string address)
        {
            switch (language)
            {
                case "Slovak":
                    return "Zariadenie " + deviceName + " s adresou " + address + " nájdené na porte " + comPortName.ToString();
                case "English":
                    return deviceName + " device with address " + address + " found on port " + comPortName.ToString();
                case "Russian":
                    return "Устройство " + deviceName + " по адресу " + address + " найдено на порту " + comPortName.ToString();
                case "Czech":
                    return "Zařízení " + deviceName + " s adresou " + address + " nalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Zariadenie " + deviceName + " s adresou " + address + " nájdené na porte " + comPortName.ToString();
        }

        /// <summary>
        /// Like the status-strip text above but prefixed with a check mark that has no space after
        /// it; with DeviceName "D", English gives "√D device with address 5 found on port COM3".
        /// </summary>
        public string getMessageForDevicePANTERPNTFoundOnPort(string language, string comPortName,string address)
        {
            switch (language)
            {
                case "Slovak":
                    return "√Zariadenie " + deviceName + " s adresou "+address+" nájdené na porte " + comPortName.ToString();
                case "English":
                    return "√" + deviceName + " device with address " + address + " found on port " + comPortName.ToString();
                case "Russian":
                    return "√Устройство" + deviceName + " по адресу " + address + " обнаружено на порту " + comPortName.ToString();
                case "Czech":
                    return "√Zařízení " + deviceName + " s adresou "+address+" nalezeno na portu " + comPortName.ToString();
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "√Zariadenie " + deviceName + " s adresou "+address+" nájdené na porte " + comPortName.ToString();
        }

        /// <summary>
        /// The deviceName parameter hides the field, so the argument, not DeviceName, is inserted;
        /// ("English", "D") ends with "To continue without connected D device, press No.".
        /// </summary>
        public string getMessageForNoCOMPortFound(string language,string deviceName)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nenašiel sa žiaden sériový COM port. Chcete zopakovať detekciu? Pre pokračovanie bez pripojeného zariadenia " + deviceName + " stlačte Nie.";
                case "English":
                    return "No serial COM port detected. Do you want to repeate detection? To continue without connected " +deviceName+" device, press No.";
                case "Russian":
                    return "Не обнаружен никакой серийный COM порт. Хотите повторить поиск? Для продолжения работы без устройства Ecobox "+deviceName +" нажмите Нет.";
                case "Czech":
                    return "Nenašel se žádný sériový COM port. Chcete opakovat detekci? Pro pokračování bez připojeného zařízení " + deviceName + " stiskněte Ne.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nenašiel sa žiaden sériový COM port. Chcete zopakovať detekciu? Pre pokračovanie bez pripojeného zariadenia " + deviceName + " stlačte Nie.";
        }
        /// <summary>
        /// Refusal text for when no country is set; English "It is not possible to show ... for no
        /// selected coutry.".
        /// </summary>
        public string getMessageForNoCountrySetForEnergySavingsCalculator(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Nie je možné zobraziť Energy Savings Calculator pre nenastavenú krajinu.";
                case "English":
                    return "It is not possible to show Energy Savings Calculator for no selected coutry.";
                case "Russian":
                    return "Невозможно отобразить Еnergy Savings Calculator без выбора страны.";
                case "Czech":
                    return "Nelze zobrazit Energy Savings Calculator pro nenastavenou zemi.";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Nie je možné zobraziť Energy Savings Calculator pre nenastavenú krajinu.";
        }
        /// <summary>
        /// English has no case of its own, so English, Russian-free unknown names and null all take
        /// the English fallback; for example ("English", 4) gives "ID:4 - Setting of the intervals
        /// failed.".
        /// </summary>
        public string getMessageForInCorrectSentIntervals(string language, int id)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("ID:{0} - Nastavenie intervalov zlyhalo.", id.ToString());
                case "Czech":
                    return string.Format("ID:{0} - Nastavení intervalů selhalo.", id.ToString());
                case "Russian":
                    return string.Format("ID:{0} - Сбой при установке интервалов.", id.ToString());
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("ID:{0} - Setting of the intervals failed.", id.ToString());
        }
        /// <summary>
        /// Russian, English and unmatched names all get the English form; ("English", "COM3") gives
        /// "Opening serial port COM3...".
        /// </summary>
        public string getTextForOpeningSerialPort(string language,string serialPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Otváranie sériového portu {0}...", serialPortName);
                case "Czech":
                    return string.Format("Otevírání sériového portu {0}...", serialPortName);
                case "Russian":
                    return string.Format("Opening serial port {0}...", serialPortName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Opening serial port {0}...", serialPortName);
        }
        /// <summary>
        /// Russian shares the English text; ("English", "COM3") gives "Serial port COM3 failed to
        /// open.".
        /// </summary>
        public string getTextForSerialPortFailedToOpen(string language,string serialPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Sériový port {0} sa nepodarilo otvoriť.", serialPortName);
                case "Czech":
                    return string.Format("Sériový port {0} se nepodařilo otevřít.", serialPortName);
                case "Russian":
                    return string.Format("Serial port {0} failed to open.", serialPortName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Serial port {0} failed to open.", serialPortName);
        }
        /// <summary>
        /// Address goes into {0} and port into {1}; ("English", "5", "COM3") gives "Detection of
        /// device with address 5 on port COM3.". Russian uses the English wording.
        /// </summary>
        public string getTextForDetectionOfDeviceWithAddressOnPort(string language,string address,string serialPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Detekcia zariadenia s adresou {0} na porte {1}.", address, serialPortName);
                case "Czech":
                    return string.Format("Detekce zařízení s adresou {0} na portu {1}.", address, serialPortName);
                case "Russian":
                    return string.Format("Detection of device with address {0} on port {1}.", address, serialPortName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Detection of device with address {0} on port {1}.", address, serialPortName);
        }
        /// <summary>
        /// The deviceName parameter hides the field, so DeviceName plays no part here. ("English",
        /// "D", "5", "COM3") gives "√ D device with address 5 found on port COM3.".
        /// </summary>
        public string getTextForDeviceWithAddressFoundOnPort(string language,string deviceName,string address,string serialPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("√ Zariadenie {0} s adresou {1} nájdené na porte {2}.", deviceName, address, serialPortName);
                case "Czech":
                    return string.Format("√ Zařízení {0} s adresou {1} nalezené na portu {2}.", deviceName, address, serialPortName);
                case "Russian":
                    return string.Format("√ {0} device with address {1} found on port {2}.", deviceName, address, serialPortName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("√ {0} device with address {1} found on port {2}.", deviceName, address, serialPortName);
        }
        /// <summary>
        /// Four placeholders: device name, address, port, then firmware. ("English", "D", "5",
        /// "COM3", "f") gives "x D device with address 5 found on port COM3 in not compatibile
        /// (firmware: f).". The deviceName parameter hides the field.
        /// </summary>
        public string getTextForNotCompatiDeviceWithAddressFoundOnPort(string language,string deviceName,string address,string serialPortName,string firmware)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("x Zariadenie {0} s adresou {1} nájdené na porte {2} nie je kompatibilné (firmware: {3}).", deviceName, address, serialPortName,firmware);
                case "Czech":
                    return string.Format("x Zařízení {0} s adresou {1} nalezené na portu {2} není kompatibilní (firmware: {3}).", deviceName, address, serialPortName, firmware);
                case "Russian":
                    return string.Format("x {0} device with address {1} found on port {2} in not compatibile (firmware: {3}).", deviceName, address, serialPortName, firmware);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("x {0} device with address {1} found on port {2} in not compatibile (firmware: {3}).", deviceName, address, serialPortName, firmware);
        }
        /// <summary>
        /// Device-free not-found line with an "x " prefix; ("English", "COM3") gives "x device not
        /// found on port COM3.".
        /// </summary>
        public string getTextForDeviceNotFoundOnPort(string language,string serialPortName)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("x Zariadenie nenájdené na porte {0}.", serialPortName);
                case "Czech":
                    return string.Format("x Zařízení nenalezeno na portu {0}.", serialPortName);
                case "Russian":
                    return string.Format("x device not found on port {0}.", serialPortName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("x device not found on port {0}.", serialPortName);
        }
        /// <summary>
        /// string.Format here receives no arguments, so each literal comes back unchanged. Adding a
        /// brace to these texts would make the call throw FormatException unless the brace is
        /// doubled.
        /// </summary>
        public string getTextForDeviceNotFound(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("x Zariadenie nenájdené.");
                case "Czech":
                    return string.Format("x Zařízení nenalezeno.");
                case "Russian":
                    return string.Format("x device not found.");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("x device not found.");
        }
        /// <summary>
        /// The deviceName parameter hides the field; it fills {0} in the sentence asking whether to
        /// repeat detection. English and Russian both use the English fallback wording.
        /// </summary>
        public string getTextForNoSerialCOMportDetectedDouYouWantRepeatDetection(string language,string deviceName)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Nepodarilo sa nájsť sériový COM port. Chcete zopakovať detekciu? Pre pokračovanie bez pripojeného zariadenia {0} stlačte nie.", deviceName);
                case "Czech":
                    return string.Format("Nepodařilo se najít sériový COM port. Chcete opakovat detekci? Pro pokračování bez připojeného zařízení {0} stiskněte ne.", deviceName);
                case "Russian":
                    return string.Format("No serial COM port detected. Do you want to repeate detection? To continue without connected {0} device, press No.", deviceName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("No serial COM port detected. Do you want to repeate detection? To continue without connected {0} device, press No.",deviceName);
        }
        /// <summary>
        /// The deviceName parameter hides the field. English, Russian, null and unknown languages
        /// reach the English fallback.
        /// </summary>
        public string getMessageForFailedToReadData(string language,string deviceName)
        {
            switch (language)
            {
                case "Slovak":
                    // A null deviceName is formatted as empty text, so the sentence keeps its
                    // shape around an empty slot.
                    return string.Format("Načítanie informácií zo zariadenia {0} zlyhalo.",deviceName);
                case "Czech":
                    return string.Format("Načtení informací ze zařízení {0} selhalo.", deviceName);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Getting information from {0} device failed.",deviceName);
        }
        /// <summary>
        /// Argument-free string.Format calls, so each literal is returned as written; English and
        /// Russian get "Without a connected device you can not use the selected function.".
        /// </summary>
        public string getMessageForNoDeviceConnected(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Bez pripojeného zariadenia nie je možné použiť zvolenú funkciu.");
                case "Czech":
                    return string.Format("Bez připojeného zařízení nelze použít zvolenou funkci");
                case "Russian":
                    return string.Format("Without a connected device you can not use the selected function.");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Without a connected device you can not use the selected function.");
        }
        /// <summary>
        /// Argument-free formatting; English and Russian share "Device is not responding.".
        /// </summary>
        public string getMessageForDeviceNotResponding(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Zariadenie neodpovedá.");
                case "Czech":
                    return string.Format("Zařízení neodpovídá.");
                case "Russian":
                    return string.Format("Device is not responding.");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Device is not responding.");
        }
        /// <summary>
        /// The inner string.Format inserts a value read from StaticMembers. The outer call then
        /// parses that result again as a format string, so braces in the inserted value would make
        /// the outer call throw FormatException. English is handled by the fallback.
        /// </summary>
        public string getMessageForNotYetImplementedFunctionForLumibox(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format(string.Format("Zvolená funkcia nie je aktuálne podporovaná zariadením {0}.", StaticMembers.lumiboxSLM));
                case "Czech":
                    return string.Format(string.Format("Zvolená funkce není aktuální podporována zařízením {0}.", StaticMembers.lumiboxSLM));
                case "Russian":
                    return string.Format(string.Format("{0} device does not support selected function yet.", StaticMembers.lumiboxSLM));
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format(string.Format("{0} device does not support selected function yet.", StaticMembers.lumiboxSLM));
        }

        /// <summary>
        /// Argument-free formatting; English and Russian share "Sending data failed.".
        /// </summary>
        public string getMessageForSendingDataFailed(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Odoslanie údajov zlyhalo.");
                case "Czech":
                    return string.Format("Odesláni dat selhalo.");
                case "Russian":
                    return string.Format("Sending data failed.");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Sending data failed.");
        }
        /// <summary>
        /// Argument-free formatting; English and Russian share "Execution of instruction failed.".
        /// </summary>
        public string getMessageForExecutionOfInstructionFailed(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Vykonanie príkazu zlyhalo.");
                case "Czech":
                    return string.Format("Vykonání příkazu selhalo.");
                case "Russian":
                    return string.Format("Execution of instruction failed.");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Execution of instruction failed.");
        }
        /// <summary>
        /// Ends with a colon and a space for appended detail. Slovak and Czech share one literal,
        /// and English and Russian share another.
        /// </summary>
        public string getTextForModbusErrorWithColon(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Modbus chyba: ");
                case "Czech":
                    return string.Format("Modbus chyba: ");
                case "Russian":
                    return string.Format("Modbus error: ");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Modbus error: ");
        }
        /// <summary>
        /// Uses + concatenation rather than string.Format; ("English", "2") gives "Sending data for
        /// group 2...". The Russian case returns the English text.
        /// </summary>
        public string getTextForSendingDataForGroupText(string language, string ID)
        {
            switch (language)
            {
                case "Slovak":
                    return "Odosielanie údajov pre skupinu " + ID + "...";
                case "English":
                    return "Sending data for group " + ID + "...";
                case "Russian":
                    return "Sending data for group " + ID + "...";
                case "Czech":
                    return "Odesílaní údajů pro skupinu " + ID + "...";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Odosielanie údajov pre skupinu " + ID + "...";
        }
        /// <summary>
        /// Argument-free formatting; English and Russian get "Choose device".
        /// </summary>
        public string getMessageForChooseDevice(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Výber zariadenia");
                case "Czech":
                    return string.Format("Výběr zařízení");
                case "Russian":
                    return string.Format("Choose device");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Choose device");
        }
        /// <summary>
        /// Argument-free formatting; English and Russian get "History".
        /// </summary>
        public string getTextForHistory(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("História");
                case "Czech":
                    return string.Format("Histórie");
                case "Russian":
                    return string.Format("History");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("History");
        }
        /// <summary>
        /// Returns the luminaire word; English "Luminaire", Russian "Лампа".
        /// </summary>
        public string getLuminaireText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "Svietidlo";
                case "English":
                    return "Luminaire";
                case "Russian":
                    return "Лампа";
                case "Czech":
                    return "Svítidlo";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "Svietidlo";
        }
        /// <summary>
        /// Check box caption; English and Russian get "Full addresses range".
        /// </summary>
        public string getTextForFullRangeAdressesCheckBox(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Úplný rozsah adries");
                case "Czech":
                    return string.Format("Úplný rozsah adres");
                case "Russian":
                    return string.Format("Full addresses range");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Full addresses range");
        }
        /// <summary>
        /// Tooltip text that quotes the address range "(1 - 247)". The English fallback literal
        /// ends with a trailing space.
        /// </summary>
        public string getTextForTooltipForFullRangeAdressesCheckBox(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("Zaškrtnúť pre detekciu úplneho rozsahu adries (1 - 247)");
                case "Czech":
                    return string.Format("Zaškrtnout pro detekci úplného rozsahu adres (1 - 247)");
                case "Russian":
                    return string.Format("Check for detection full range of addresses (1 - 247) ");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("Check for detection full range of addresses (1 - 247) ");
        }

        /// <summary>
        /// Same words as getLampIDLabelShortText but without the trailing colon; English "Luminaire
        /// ID".
        /// </summary>
        public string getLuminaireIDText(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return "ID svietidla";
                case "English":
                    return "Luminaire ID";
                case "Russian":
                    return "ID лампы";
                case "Czech":
                    return "ID svítidla";
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return "ID svietidla";
        }
        /// <summary>
        /// One change-history bullet starting with "- ". A value read from StaticMembers fills {0},
        /// and English and Russian use the English fallback.
        /// </summary>
        public string getTextForHistoryForVersion3_0_5_2_part1(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return  string.Format("- Pridaná možnosť výberu medzi zariadeniami ECOBOX II a {0}", StaticMembers.lumiboxSLM);
                case "Czech":
                    return string.Format("- Přidána možnost výběru mezi zařízeními ECOBOX II a {0}", StaticMembers.lumiboxSLM);
                case "Russian":
                    return string.Format("- Added device choosing between ECOBOX II a {0} device", StaticMembers.lumiboxSLM);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Added device choosing between ECOBOX II a {0} device", StaticMembers.lumiboxSLM);
        }

        /// <summary>
        /// Change-history bullet; {0} is filled from the same StaticMembers value. English "- Added
        /// all functionality for {0} device" with that value inserted.
        /// </summary>
        public string getTextForHistoryForVersion3_0_5_2_part2(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Pridaná kompletná funkcionalita pre zariadenie {0}", StaticMembers.lumiboxSLM);
                case "Czech":
                    return string.Format("- Přidána kompletní funkcionalita pro zařízení {0}", StaticMembers.lumiboxSLM);
                case "Russian":
                    return string.Format("- Added all functionality for {0} device", StaticMembers.lumiboxSLM);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Added all functionality for {0} device", StaticMembers.lumiboxSLM);
        }

        /// <summary>
        /// Change-history bullet about installing a schedule for groups; {0} comes from the same
        /// StaticMembers value.
        /// </summary>
        public string getTextForHistoryForVersion3_0_5_2_part3(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Pridaná možnosť inštalácie harmonogramu aj pre skupiny (len pre zariadenie {0})", StaticMembers.lumiboxSLM);
                case "Czech":
                    return string.Format("- Přidána možnost instalace harmonogramu i pro skupiny (pouze pro zařízení {0})", StaticMembers.lumiboxSLM);
                case "Russian":
                    return string.Format("- Added sequence installation for group (only for {0} device)", StaticMembers.lumiboxSLM);
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Added sequence installation for group (only for {0} device)", StaticMembers.lumiboxSLM);

        }

        /// <summary>
        /// Argument-free change-history bullet; English and Russian get "- Added versions history".
        /// </summary>
        public string getTextForHistoryForVersion3_0_5_2_part4(string language)
        {
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Pridaná história verzií");
                case "Czech":
                    return string.Format("- Přidaná historie verzí");
                case "Russian":
                    return string.Format("- Added versions history");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Added versions history");
        }
        // version 3.0.5.3
        public string getTextForHistoryForVersion3_0_5_3_part1(string language)
        {
            // Argument-free change-history bullet. Slovak and Czech return the same literal.
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Oprava odkazu v Energy Savings Calculator");
                case "Czech":
                    return string.Format("- Oprava odkazu v Energy Savings Calculator");
                case "Russian":
                    return string.Format("- Fixed weblink in Energy Savings Calculator");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Fixed weblink in Energy Savings Calculator");
        }

        // version 3.0.5.4
        public string getTextForHistoryForVersion3_0_5_4_part1(string language)
        {
            // Argument-free change-history bullet about a device address. English and Russian
            // share the fallback literal.
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Oprava problému s adresou LUMiBOX zariadenia (niektoré funkcie vždy odosielali data pre adresu 1)");
                case "Czech":
                    return string.Format("- Oprava problému s adresou LUMiBOX zařízení (některé funkce vždy odesílali data pro adresu 1)");
                case "Russian":
                    return string.Format("- Fixed LUMiBOX address issue (some functions always send data for address 1)");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Fixed LUMiBOX address issue (some functions always send data for address 1)");
        }

        // version 3.0.5.5.
        public string getTextForHistoryForVersion3_0_5_5_part1(string language)
        {
            // Argument-free change-history bullet about device detection. The Russian case and the
            // English fallback use slightly different English literals.
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Vylepšena detekcia SLM zariadení (aktuálne je možné prerušiť detekciu ihneď po nájdení zariadenia a taktiež je možné vyhľadať jedno zariadenie s nastaviteľným timeoutom)");
                case "Czech":
                    return string.Format("- Vylepšena detekce SLM zařízení (aktuálně je možné přerušit detekci ihned po nalezení zařízení a také je možné vyhledat jedno zařízení s nastavitelným timeoutu) ");
                case "Russian":
                    return string.Format("- Improved device detection (it is possible to stop detection with found device and find one device with adjustable timeout)");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Improved SLM device detection (it is possible to stop detection with found device and find one device with adjustable timeout)");
        }

        public string getTextForHistoryForVersion3_0_5_5_part2(string language)
        {
            // Argument-free change-history bullet about an added country. The Czech literal ends
            // with a trailing space.
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Pridaná krajina Turecko");
                case "Czech":
                    return string.Format("- Přidaná krajina Turecko ");
                case "Russian":
                    return string.Format("- Added Turkey country");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Added Turkey country");
        }

        // version 3.0.5.6.

        public string getTextForHistoryForVersion3_0_5_6_part1(string language)
        {
            // Argument-free change-history bullet about two added countries; English "- Added
            // Azerbaijan and Georgia country".
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Pridaná krajina Azerbajdžan a Gruzínsko");
                case "Czech":
                    return string.Format("- Přidána země Ázerbájdžán a Gruzie");
                case "Russian":
                    return string.Format("- Added Azerbaijan and Georgia country");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Added Azerbaijan and Georgia country");
        }


        public string getTextForHistoryForVersion3_0_5_6_part2(string language)
        {
            // Argument-free change-history bullet; English "- Updated emissions factor for all
            // countries".
            switch (language)
            {
                case "Slovak":
                    return string.Format("- Aktualizácia emisných faktorov pre všetky krajiny");
                case "Czech":
                    return string.Format("- Aktualizace emisních faktorů pro všechny země");
                case "Russian":
                    return string.Format("- Updated emissions factor for all countries");
                case "French":
                    return "";
                case "Spanish":
                    return "";
                case "Italian":
                    return "";
                case "Ukrainian":
                    return "";
            }
            return string.Format("- Updated emissions factor for all countries");
        }

        /// <summary>
        /// Uses a default label instead of a return after the switch. French, Spanish, Italian,
        /// Ukrainian and null therefore all get the Slovak text rather than an empty string.
        /// </summary>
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
        /// <summary>
        /// Default-label lookup like the one above: every language other than the four named ones,
        /// null included, gets the Slovak text.
        /// </summary>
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
        /// <summary>
        /// Default-label lookup that inserts deviceName. With DeviceName "D", English gives "The
        /// application will continue without D device connected.". Any other language, null
        /// included, gets the Slovak sentence with the name.
        /// </summary>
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
    }
}
