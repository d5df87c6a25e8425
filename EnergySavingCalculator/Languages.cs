/*
 * Supplies localized interface text. Each getter switches on an exact language name among Slovak,
 * English, Russian and Czech and returns the matching string; most fall back to the Slovak text
 * for any other name. Matching is ordinal and case-sensitive, so "english" or null falls through
 * to the fallback. Apart from the getters, an instance holds only the message-box caption, which
 * is set by whichever constructor is used. The language is never stored, so the current language
 * name must be passed on every call.
 */
namespace EnergySavingCalculator
{
public class Languages
{
	
	/// <summary>
	/// Caption for message boxes; the setter lets a caller override whatever the constructor chose.
	/// </summary>
	public string MessageBoxApplicationName {
		get {
			return messageBoxApplicationName;
		}
		set {
			messageBoxApplicationName = value;
		}
	}
	
	/// <summary>Name of application in MessageBoxes</summary>
	string messageBoxApplicationName = "Energy Savings BRILETOR Calculator";
	
	/// <summary>
	/// Keeps the caption from the field initializer unchanged.
	/// </summary>
	public Languages()
	{
	}
	
	/// <summary>
	/// Versions for other vendors leave the vendor out of the message box caption.
	/// </summary>
	public Languages(bool isBriletorVersion)
	{
		// The field initializer has already run, so passing true keeps the initial caption and
		// false swaps in the generic one.
		if (!isBriletorVersion) messageBoxApplicationName = "Energy Savings Calculator";
	}
	
	/// <summary>
	/// Default title for a newly created schedule; unknown names get the Slovak title, which is the
	/// same as the Czech one.
	/// </summary>
	public string getTextForNewSchedule(string language)
	{
		switch (language) {
			case "Slovak" : return "Nový harmonogram";
			case "English": return "New sequence";
			case "Russian": return "Новый гарфик";
			case "Czech"  : return "Nový harmonogram";
		}
		return "Nový harmonogram";
	}
	
	/// <summary>
	/// Upper-case short form of the average caption, distinct from getAverageLabel, which returns
	/// Priemer or AVG; for example "Czech" gives PRŮMĚR and any unlisted name gives PRIEMER.
	/// </summary>
	public string getAverageShortLabel(string language)
	{
		switch (language) {
				case "Slovak"       : return "PRIEMER";
				case "English"      : return "AVERAGE";
				case "Russian"      : return "СРЕДНИЙ";
				case "Czech"        : return "PRŮMĚR";
				case "French"       : return "";
				case "Spanish"      : return "";
				case "Italian"      : return "";
				case "Ukrainian"    : return "";
		}
		return "PRIEMER";
	}
	
	/// <summary>
	/// Each caption includes its trailing colon, so the caller appends only the time value.
	/// </summary>
	public string getSunSetLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Západ slnka:";
				case "English": return "Sunset:";
				case "Russian": return "Закат солнца:";
				case "Czech": return "Západ slunce:";
		}
		return "Západ slnka:";
	}
	
	/// <summary>
	/// Sunrise caption, mirroring getSunSetLabelName; unknown names get the Slovak text.
	/// </summary>
	public string getSunRiseLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Východ slnka:";
				case "English": return "Sunrise:";
				case "Russian": return "Восход солнца:";
				case "Czech": return "Východ slunce:";
		}
		return "Východ slnka:";
	}
	
	/// <summary>
	/// Caption for the simulation speed control; unlike most labels here, it has no trailing colon.
	/// </summary>
	public string getSpeedOfSunSimulationLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Rýchlosť simulácie";
				case "English": return "Speed of simulation";
				case "Russian": return "Скорость симуляции";
				case "Czech": return "Rychlost simulace";
		}
		return "Rýchlosť simulácie";
	}
	
	/// <summary>
	/// Installed power caption; the power unit comes separately from getWattSymbol or
	/// getkiloWattSymbol.
	/// </summary>
	public string getPowerImputLabelName(string language)
	{
		switch (language) {
				case "Slovak"  : return "Inštalovaný príkon:";
				case "English" : return "Installed power input:";
				case "Russian" : return "Заданный расход:";
				case "Czech"   : return "Instalovaný příkon:";
		}
		return "Inštalovaný príkon:";
	}
	
	/// <summary>
	/// Price-per-kWh caption; the Slovak and Czech strings are identical.
	/// </summary>
	public string getPriceForOnekWhodLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Cena (1kWh):";
				case "English": return "Cost (1kWh):";
				case "Russian": return "Цена (1кВт):";
				case "Czech": return "Cena (1kWh):";
		}
		return "Cena (1kWh):";
	}
	
	/// <summary>
	/// Caption for the cost of the schedule currently being edited.
	/// </summary>
	public string getCostsForCurrentScheduleLabelName(string language)
	{
		switch (language) {
			case "Slovak" : return "Náklady pre aktuálny harmonogram:";
			case "English": return "Cost for the current sequence:";
			case "Russian": return "Стоимость для текущей гармонограммы:";
			case "Czech": return "Náklady pro aktuální harmonogram:";
		}
		return "Náklady pre aktuálny harmonogram:";
	}
	
	/// <summary>
	/// Returns the without-dimming caption, for example "Cost without dimming:" for English.
	/// </summary>
	public string getCostWithRegulationLabelName(string language)
	{
		switch (language) {
			case "Slovak" : return "Náklady bez použitia regulácie:";
			case "English": return "Cost without dimming:";
			case "Russian": return "Стоимость без регулирования:";
			case "Czech": return "Náklady bez použití regulace:";
		}
		return "Náklady bez použitia regulácie:";
	}
	
	/// <summary>
	/// Returns the with-dimming caption, for example "Cost with dimming:" for English.
	/// </summary>
	public string getCostWithoutRegulationLabelName(string language)
	{
		switch (language) {
			case "Slovak" : return "Náklady s použitím regulácie:";
			case "English": return "Cost with dimming:";
			case "Russian": return "Стоимость при регулировании:";
			case "Czech": return "Náklady s použitím regulace:";
		}
		return "Náklady s použitím regulácie:";
	}
	
	/// <summary>
	/// Per-schedule savings caption; the simulation totals use the getCalculated getters below.
	/// </summary>
	public string getCostSavingLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Úspora nákladov:";
				case "English": return "Cost savings:";
				case "Russian": return "Экономия:";
				case "Czech": return "Úspora nákladů:";
		}
		return "Úspora nákladov:";
	}
	
	/// <summary>
	/// Heading-style text with no trailing colon, unlike the total captions after it.
	/// </summary>
	public string getTotalCostForSimulatedPeriodLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Celkové náklady za simulované obdobie";
				case "English": return "Total costs for simulated period";
				case "Russian": return "Суммарные расходы для периода имитации";
				case "Czech": return "Celkové náklady za simulované období";
		}
		return "Celkové náklady za simulované obdobie";
	}
	
	/// <summary>
	/// Captions for the simulation totals; the Russian versions shorten the word for regulation to
	/// регул.
	/// </summary>
	public string getCalculatedCostWithoutRegulationDuringSimLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Celkové náklady bez regulácie:";
				case "English": return "Total cost without dimming:";
				case "Russian": return "Расходы без регул.:";
				case "Czech": return "Celkové náklady bez regulace:";
		}
		return "Celkové náklady bez regulácie:";
	}
	
	public string getCalculatedCostWithRegulationDuringSimLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Celkové náklady s reguláciou:";
				case "English": return "Total cost with dimming:";
				case "Russian": return "Расходы с регул.:";
				case "Czech": return "Celkové náklady s regulací:";
		}
		return "Celkové náklady s reguláciou:";
	}
	
	public string getCalculatedSavingDuringSimLabelName(string language)
	{
		switch (language) {
				case "Slovak"  : return "Celková úspora nákladov:";
				case "English" : return "Total cost savings:";
				case "Russian" : return "Экономия средств:";
				case "Czech" : return "Celková úspora nákladů:";
		}
		return "Celková úspora nákladov:";
	}
	
	/// <summary>
	/// Percentage variant of the savings caption: the Slovak, English and Czech texts match
	/// getCalculatedSavingDuringSimLabelName exactly, and only the Russian text differs.
	/// </summary>
	public string getCalculatedSavingDuringSimInPercentLabelName(string language)
	{
		switch (language) {
				case "Slovak"  : return "Celková úspora nákladov:";
				case "English" : return "Total cost savings:";
				case "Russian" : return "Суммарная экономия средств:";
				case "Czech" : return "Celková úspora nákladů:";
		}
		return "Celková úspora nákladov:";
	}
	
	/// <summary>
	/// Operating time caption, used alongside the message below about the 99999 figure.
	/// </summary>
	public string getOperatingTimeLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Prevádzkový čas:";
				case "English": return "Operating time:";
				case "Russian": return "Время работы:";
				case "Czech": return "Provozní doba:";
		}
		return "Prevádzkový čas:";
	}
	
	/// <summary>
	/// Returns message text only: the 99999 figure is written into each of the five strings, so
	/// changing that limit means editing them all, and no check happens here.
	/// </summary>
	public string getMessageForExceedingLengthOfOperationTime(string language)
	{
		switch (language) {
				case "Slovak" : return "Dĺžka prevádzkového času presiahla hodnotu 99999 a bude vynulovaná.";
				case "English": return "Length of operating time exceeded 99,999 hours and the value will be reset.";
				case "Russian": return "Время работы превысило значение 99 999 часов и обнулилось.";
				case "Czech": return "Délka provozní doby přesáhla hodnotu 99999 a bude vynulována.";
		}
		return "Dĺžka prevádzkového času presiahla hodnotu 99999 a bude vynulovaná.";
	}
	
	/// <summary>
	/// Mixed-case or abbreviated average caption: "English" gives AVG, while unknown names give
	/// Priemer.
	/// </summary>
	public string getAverageLabel(string language)
	{
		switch (language) {
				case "Slovak" : return "Priemer";
				case "English": return "AVG";
				case "Russian": return "Средн.";
				case "Czech": return "Průměr";
		}
		return "Priemer";
	}
	
	/// <summary>
	/// Unit symbols are Latin W and kW in every case except Russian, which uses Cyrillic; the
	/// fallback is Latin.
	/// </summary>
	public string getWattSymbol(string language)
	{
		switch (language) {
				case "Slovak" : return "W";
				case "English": return "W";
				case "Russian": return "Вт";
				case "Czech": return "W";
		}
		return "W";
	}
	
	public string getkiloWattSymbol(string language)
	{
		switch (language) {
				case "Slovak" : return "kW";
				case "English": return "kW";
				case "Russian": return "кВт";
				case "Czech": return "kW";
		}
		return "kW";
	}
	
	/// <summary>
	/// Combined play and pause caption for a single toggle; the Czech text differs from the Slovak
	/// only in the verb Spustit.
	/// </summary>
	public string getPlayPauseName(string language)
	{
		switch (language) {
				case "Slovak" : return "Spustiť/Pauza";
				case "English": return "Play/Pause";
				case "Russian": return "Играть/Пауза";
				case "Czech": return "Spustit/Pauza";
		}
		return "Spustiť/Pauza";
	}
	
	/// <summary>
	/// Unlike most getters, the fallback here is the English Start rather than the Slovak Štart.
	/// </summary>
	public string getStartName(string language)
	{
		switch (language) {
				case "Slovak" : return "Štart";
				case "English": return "Start";
				case "Russian": return "Cтарт";
				case "Czech": return "Start";
		}
		return "Start";
	}
	
	/// <summary>
	/// Stop reads the same in Slovak, English and Czech, so only the Russian text differs.
	/// </summary>
	public string getStopName(string language)
	{
		switch (language) {
				case "Slovak" : return "Stop";
				case "English": return "Stop";
				case "Russian": return "Cтоп";
				case "Czech": return "Stop";
		}
		return "Stop";
	}
	
	/// <summary>
	/// Date caption; every version ends with a colon, and any unlisted name gets the Slovak Dátum:.
	/// </summary>
	public string getDateLabelName(string language)
	{
		switch (language) {
				case "Slovak" : return "Dátum:";
				case "English": return "Date:";
				case "Russian": return "дата:";
				case "Czech": return "Datum:";
		}
		return "Dátum:";
	}
	
	/// <summary>
	/// Only the English text mentions installation and ends with a colon; the other languages
	/// return the bare word for country.
	/// </summary>
	public string getCountryName(string language)
	{
		switch (language) {
				case "Slovak" : return "Krajina";
				case "English": return "Country of installation:";
				case "Russian": return "Страна";
				case "Czech": return "Země";
		}
		return "Krajina";
	}
	
	/// <summary>
	/// Text for showing advanced settings, with no colon, since it names an action rather than a
	/// field.
	/// </summary>
	public string getShowAdvancedSettingsName(string language)
	{
		switch (language) {
				case "Slovak" : return "Zobraziť pokročilé nastavenia";
				case "English": return "Show advanced settings";
				case "Russian": return "Показать продвинутые настройки";
				case "Czech": return "Zobrazit pokročilé nastavení";
		}
		return "Zobraziť pokročilé nastavenia";
	}
	
	/// <summary>
	/// Tooltip whose product name stays untranslated in every language.
	/// </summary>
	public string getReturnToQuabeRexTooltipText(string language)
	{
		switch (language) {
				case "Slovak" : return "Návrat do QuabeRex";
				case "English": return "Return to QuabeRex";
				case "Russian": return "Вернутся к QuabeRex";
				case "Czech": return "Návřat do QuabeRex";
		}
		return "Návrat do QuabeRex";
	}
	
	/// <summary>
	/// Payback caption; years are part of the text, so the figure shown with it should be in years.
	/// </summary>
	public string getTextForReturnOnInvestmentLabel(string language)
	{
		switch (language) {
				case "Slovak" : return "Návratnosť investície (roky):";
				case "English": return "Return on investment (years):";
				case "Russian": return "Окупаемость вложений (лет):";
				case "Czech": return "Návratnost investíice (roky):";
		}
		return "Návratnosť investície (roky):";
	}
	
	/// <summary>
	/// The CO₂ captions use the Unicode subscript two, so the font used to draw them needs that
	/// glyph.
	/// </summary>
	public string getTextForCO2EmissionSavingsLabel(string language)
	{
		switch (language) {
				case "Slovak" : return "Úspora CO₂ emisií:";
				case "English": return "CO₂ emission savings:";
				case "Russian": return "Сокращение выбросов CO₂:";
				case "Czech": return "Úspora CO₂ emisí:";
		}
		return "Úspora CO₂ emisií:";
	}
	
	public string getTextForCO2EmissionFactorLabel(string language)
	{
		switch (language) {
				case "Slovak" : return "Faktor CO₂ emisií:";
				case "English": return "CO₂ emission factor:";
				case "Russian": return "Фактор выбросов CO₂:";
				case "Czech": return "Faktor CO₂ emisí:";
		}
		return "Faktor CO₂ emisií:";
	}
	
	public string getTextForInvestmentLabel(string language)
	{
		switch (language) {
				case "Slovak" : return "Investícia:";
				case "English": return "Investment:";
				case "Russian": return "Вложения:";
				case "Czech": return "Investice:";
		}
		return "Investícia:";
	}
	
	/// <summary>
	/// Title for the installed power input calculator; unlike the field captions after it, it has
	/// no trailing colon.
	/// </summary>
	public string getInstalledPowerInputCalculatorText(string language)
	{
		switch (language) {
				case "Slovak" : return "Kalkulačka inštalovaného príkonu";
				case "English": return "Installed power input calculator";
				case "Russian": return "Калькулятор установленной мощности";
				case "Czech": return "Kalkulačka instalovaného příkonu";
		}
		return "Kalkulačka inštalovaného príkonu";
	}
	
	public string getCloseText(string language)
	{
		switch (language) {
				case "Slovak" : return "Zavrieť";
				case "English": return "Close";
				case "Russian": return "Закрыть";
				case "Czech": return "Zavřít";
		}
		return "Zavrieť";
	}
	
	/// <summary>
	/// The total power, ballast power and ballast count captions all end with a colon.
	/// </summary>
	public string getTotalPowerInputText(string language)
	{
		switch (language) {
				case "Slovak" : return "Celkový príkon:";
				case "English": return "Total power input:";
				case "Russian": return "Общая потребляемая мощность:";
				case "Czech": return "Celkový příkon:";
		}
		return "Celkový príkon:";
	}
	
	public string getBallastPowerInputText(string language)
	{
		switch (language) {
				case "Slovak" : return "Príkon predradníka:";
				case "English": return "Ballast power input:";
				case "Russian": return "Мощность балласта:";
				case "Czech": return "Příkon předřadníku:";
		}
		return "Príkon predradníka:";
	}
	
	public string getNumberOfBallastsText(string language)
	{
		switch (language) {
				case "Slovak" : return "Počet predradníkov:";
				case "English": return "Number of ballasts:";
				case "Russian": return "Количество балластов:";
				case "Czech": return "Počet předřadníků:";
		}
		return "Počet predradníkov:";
	}
	
	/// <summary>
	/// Message text with the 1 000 000 kW limit written into every string, using spaces as
	/// thousands separators in all languages; no limit is enforced here.
	/// </summary>
	public string getMessageForCannotSetHigherPowerInputText(string language)
	{
		switch (language) {
				case "Slovak" : return "Nie je možné nastaviť vyšší príkon ako 1 000 000 kW.";
				case "English": return "It is not possible to set a power input higher than 1 000 000 kW.";
				case "Russian": return "Невозможно установить мощность выше 1 000 000 кВт.";
				case "Czech": return "Není možné nastavit vyšší příkon než 1 000 000 kW.";
		}
		return "Nie je možné nastaviť vyšší príkon ako 1 000 000 kW.";
	}
}
}
