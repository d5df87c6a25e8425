/*
 * Builds the country table at startup and restores the saved choice, sets the UI language, and
 * sends the graph panel's current intensity to the lamp hardware. For each entry, the table code
 * adds a display name to the country combo box and one matching element to each of four parallel
 * lists: offset, GPSCoordinates record, flag image and country ID. It then reads the saved country
 * or custom offset from a country.dat file under the user's application-data folder. The language
 * code is read from a saved file, with the installed UI culture as the fallback. When the
 * intensity changes, the level goes out over a serial port, either through the modbus object on a
 * worker thread or through the comm object. In both cases the UI keeps pumping
 * Application.DoEvents while it waits, and the panel continues only after a send succeeds.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Resources;
using System.Globalization;
using EnergySavingCalculator;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {
        /// <summary>
        /// Metoda, ktora naplni comboBox hodnotami tak, aby boli na spravnom indexe a naplni kolekcie pre krajiny datami.
        /// </summary>
        private void initializeListOfOffsetsForCountriesAndCombobox()
        {
            // The handler is subscribed here and every later line only appends, so this method
            // must run once per form; a second call would add a second handler subscription and a
            // duplicate set of entries behind the existing ones.
            this.countryComboBox.DrawItem += new DrawItemEventHandler(countryComboBox_DraItemEvent);
            // Each block appends to the combo box and the four lists in the same order, so
            // position i in the combo box matches element i of every list; adding, removing or
            // reordering a country means changing all five lines of its block together.
            this.countryComboBox.Items.Add("Austria"); //AUSTRIA
            this.listOfOffsetsForCountries.Add(-19);//AUSTRIA
            // This is the 10-argument GPSCoordinates overload: six integers, a double, a time zone
            // ID string, a three-letter currency code and a double. The values are passed through
            // exactly as written.
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(48, 12, 31, 16, 22, 27, 60.0, "W. Europe Standard Time", "EUR", 0.081));//AUSTRIA
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.austria);//AUSTRIA
            // The country ID is stored separately because it does not follow the combo box
            // position. Austria happens to be 0 at position 0, but Azerbaijan, at position 1, gets
            // ID 42.
            this.listOfIDsOfCountriesForCombobox.Add(0);//AUSTRIA

            this.countryComboBox.Items.Add("Azerbaijan"); //AZERBAJDŽAN 
            this.listOfOffsetsForCountries.Add(-40);//AZERBAJDŽAN
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 24, 33, 49, 52, 1, 240.0, "Azerbaijan Standard Time", "AZN", 0.482));//AZERBAJDŽAN
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.azerbaijan);//AZERBAJDŽAN
            // Because of IDs like this one, code that holds a combo box position must look up
            // listOfIDsOfCountriesForCombobox to get the ID; the two are not interchangeable.
            this.listOfIDsOfCountriesForCombobox.Add(42);


            this.countryComboBox.Items.Add("Belgium"); //BELGICKO
            this.listOfOffsetsForCountries.Add(-67);//BELGICKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 51, 2, 4, 21, 6, 60.0, "Romance Standard Time", "EUR", 0.14));//BELGICKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.belgium);//BELGICKO
            // Belgium has combo box position 2 but ID 1, because Azerbaijan's entry sits between
            // Austria and Belgium.
            this.listOfIDsOfCountriesForCombobox.Add(1);


            this.countryComboBox.Items.Add("Bosnia and Herzegovina"); //BOSKA A HERCEGOVINA
            this.listOfOffsetsForCountries.Add(-11);//BOSKA A HERCEGOVINA
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(43, 50, 52, 18, 21, 23, 60.0, "Central European Standard Time", "BAM", 0.478));//BOSKA A HERCEGOVINA
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.bosniaAndHerzegovina);//BOSKA A HERCEGOVINA
            this.listOfIDsOfCountriesForCombobox.Add(2);


            this.countryComboBox.Items.Add("Bulgaria");//BULHARSKO
            this.listOfOffsetsForCountries.Add(-44);//BULHARSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(42, 40, 0, 25, 12, 0, 120.0, "FLE Standard Time", "BGN", 0.419));//BULHARSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.bulgaria);//BULHARSKO
            this.listOfIDsOfCountriesForCombobox.Add(3);


            this.countryComboBox.Items.Add("Chile");//CHILE
            this.listOfOffsetsForCountries.Add(-77);//CHILE
            // This is the 13-argument overload, which takes three booleans after the time zone ID.
            // Chile, Georgia, Ireland, Portugal, South Africa, Spain and the United Kingdom use
            // it; all other entries use the shorter form.
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(33, 27, 0, 70, 40, 0, -180.0, "Pacific SA Standard Time", false, true, true, "CLP", 0.374));//CHILE
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.chile);//CHILE
            // IDs 28 to 42 are used by the entries that are not numbered in alphabetical order:
            // Chile, the Russian cities, South Africa, Turkey, Georgia and Azerbaijan.
            this.listOfIDsOfCountriesForCombobox.Add(28);


            this.countryComboBox.Items.Add("Croatia");//CHORVATSKO
            this.listOfOffsetsForCountries.Add(-20);//CHORVATSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 48, 54, 15, 58, 43, 60.0, "Central European Standard Time", "HRK", 0.131));//CHORVATSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.croatia);//CHORVATSKO
            this.listOfIDsOfCountriesForCombobox.Add(4);


            this.countryComboBox.Items.Add("Cyprus");//CYPRUS
            this.listOfOffsetsForCountries.Add(-11);//CYPRUS
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(35, 2, 0, 33, 14, 0, 120.0, "E. Europe Standard Time", "EUR", 0.587));//CYPRUS
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.cyprus);//CYPRUS
            this.listOfIDsOfCountriesForCombobox.Add(5);


            this.countryComboBox.Items.Add("Czech republic");//CESKA REPUBLIKA
            this.listOfOffsetsForCountries.Add(-27);//CESKA REPUBLIKA
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 5, 17, 14, 25, 13, 60.0, "Central Europe Standard Time", "CZK", 0.412));//CESKA REPUBLIKA
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.czech);//CESKA REPUBLIKA
            this.listOfIDsOfCountriesForCombobox.Add(6);


            this.countryComboBox.Items.Add("Finland");//FINSKO
            this.listOfOffsetsForCountries.Add(-45);//FINSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(60, 10, 12, 24, 56, 18, 120.0, "FLE Standard Time", "EUR", 0.069));//FINSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.finland);//FINSKO
            this.listOfIDsOfCountriesForCombobox.Add(7);


            this.countryComboBox.Items.Add("France");//FRANCUZSKO
            this.listOfOffsetsForCountries.Add(-72);//FRANCUZSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 44, 0, 3, 6, 0, 60.0, "Romance Standard Time", "EUR", 0.058));//FRANCUZSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.france);//FRANCUZSKO
            this.listOfIDsOfCountriesForCombobox.Add(8);


            this.countryComboBox.Items.Add("Georgia");//GRUZINSKO
            this.listOfOffsetsForCountries.Add(-60);//GRUZINSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(41, 42, 54, 44, 49, 37, 240.0, "Georgian Standard Time", true, false, false, "GEL", 0.111));//GRUZINSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.georgia);//GRUZINSKO
            this.listOfIDsOfCountriesForCombobox.Add(41);


            this.countryComboBox.Items.Add("Germany");//NEMECKO
            this.listOfOffsetsForCountries.Add(-43);//NEMECKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 59, 0, 10, 19, 0, 60.0, "W. Europe Standard Time", "EUR", 0.352));//NEMECKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.germany);//NEMECKO
            this.listOfIDsOfCountriesForCombobox.Add(9);


            this.countryComboBox.Items.Add("Greece");//GRECKO
            this.listOfOffsetsForCountries.Add(-52);//GRECKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 38, 22, 22, 56, 41, 120.0, "GTB Standard Time", "EUR", 0.43));//GRECKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.greece);//GRECKO
            this.listOfIDsOfCountriesForCombobox.Add(10);


            this.countryComboBox.Items.Add("Hungary");//MADARSKO
            this.listOfOffsetsForCountries.Add(-8);//MADARSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 29, 55, 19, 2, 28, 60.0, "Central Europe Standard Time", "HUF", 0.196));//MADARSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.hungary);//MADARSKO
            this.listOfIDsOfCountriesForCombobox.Add(11);


            this.countryComboBox.Items.Add("Ireland");//IRSKO
            this.listOfOffsetsForCountries.Add(-49);//IRSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 20, 39, 6, 16, 3, 0.0, "GMT Standard Time", false, false, true, "EUR", 0.381));//IRSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.ireland);//IRSKO
            this.listOfIDsOfCountriesForCombobox.Add(12);


            this.countryComboBox.Items.Add("Israel");//IZRAEL
            this.listOfOffsetsForCountries.Add(-6);//IZRAEL
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(31, 27, 0, 34, 35, 0, 120.0, "Israel Standard Time", "ILS", 0.528));//IZRAEL
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.israel);//IZRAEL
            this.listOfIDsOfCountriesForCombobox.Add(13);


            this.countryComboBox.Items.Add("Italy");//TALIANSKO
            this.listOfOffsetsForCountries.Add(-48);//TALIANSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 27, 49, 9, 11, 17, 60.0, "Romance Standard Time", "EUR", 0.223));//TALIANSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.italy);//TALIANSKO
            this.listOfIDsOfCountriesForCombobox.Add(14);


            this.countryComboBox.Items.Add("Latvia");//LOTYSKO
            this.listOfOffsetsForCountries.Add(-40);//LOTYSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 53, 0, 25, 59, 0, 120.0, "FLE Standard Time", "LVL", 0.172));//LOTYSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.latvia);//LOTYSKO
            this.listOfIDsOfCountriesForCombobox.Add(15);


            this.countryComboBox.Items.Add("Netherlands");//HOLANDSKO
            this.listOfOffsetsForCountries.Add(-65);//HOLANDSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(52, 22, 24, 4, 53, 32, 60.0, "W. Europe Standard Time", "EUR", 0.329));//HOLANDSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.netherlands);//HOLANDSKO
            this.listOfIDsOfCountriesForCombobox.Add(16);


            this.countryComboBox.Items.Add("Norway");//NORSKO
            this.listOfOffsetsForCountries.Add(-41);//NORSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 54, 51, 10, 45, 9, 60.0, "W. Europe Standard Time", "NOK", 0.025));//NORSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.norway);//NORSKO
            this.listOfIDsOfCountriesForCombobox.Add(17);


            this.countryComboBox.Items.Add("Poland");//POLSKO
            this.listOfOffsetsForCountries.Add(-6);//POLSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(51, 45, 33, 19, 27, 21, 60.0, "Central European Standard Time", "PLN", 0.73));//POLSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.poland);//POLSKO
            this.listOfIDsOfCountriesForCombobox.Add(18);


            this.countryComboBox.Items.Add("Portugal");//PORTUGALSKO
            this.listOfOffsetsForCountries.Add(-61);//PORTUGALSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(38, 42, 26, 9, 8, 8, 0.0, "GMT Standard Time", false, false, true, "EUR", 0.181));//PORTUGALSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.portugal);//PORTUGALSKO
            this.listOfIDsOfCountriesForCombobox.Add(19);


            this.countryComboBox.Items.Add("Romania");//RUMUNSKO
            this.listOfOffsetsForCountries.Add(-50);//RUMUNSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 46, 38, 23, 36, 0, 120.0, "GTB Standard Time", "RON", 0.253));//RUMUNSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.romania);//RUMUNSKO
            this.listOfIDsOfCountriesForCombobox.Add(20);

            this.countryComboBox.Items.Add("Russia - Chelyabinsk");//RUSKO CHELYABINSK     
            this.listOfOffsetsForCountries.Add(-56);//RUSKO CHELYABINSK    
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(55, 10, 28, 61, 25, 36, 300.0, "Ekaterinburg Standard Time", "RUB", 0.336));
            // Every Russian city entry reuses the same flag resource and the same currency and
            // last numeric value; only the name, offset, numeric coordinates, time zone and ID
            // differ.
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            // The Russian cities take consecutive IDs 29 to 37 in the same order as they appear in
            // the combo box.
            this.listOfIDsOfCountriesForCombobox.Add(29);

            this.countryComboBox.Items.Add("Russia - Kazan");//RUSKO KAZAN
            this.listOfOffsetsForCountries.Add(16);//RUSKO KAZAN    
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(55, 48, 2, 49, 6, 20, 180.0, "Russian Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(30);

            this.countryComboBox.Items.Add("Russia - Khanty-Mansiysk");//RUSKO KHANTY-MANSISK     
            this.listOfOffsetsForCountries.Add(-24);//RUSKO KHANTY-MANSISK     
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(61, 1, 0, 69, 2, 0, 300.0, "Ekaterinburg Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(31);

            this.countryComboBox.Items.Add("Russia - Moscow");//RUSKO MOSCOW      
            this.listOfOffsetsForCountries.Add(-30);//RUSKO MOSCOW      
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(55, 45, 21, 37, 37, 2, 180.0, "Russian Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(32);

            this.countryComboBox.Items.Add("Russia - Nizhny Novgorod");//RUSKO NIZHNY NOVGOROD       
            this.listOfOffsetsForCountries.Add(-4);//RUSKO NIZHNY NOVGOROD       
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 19, 38, 43, 59, 7, 180.0, "Russian Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(33);

            this.countryComboBox.Items.Add("Russia - Rostov-on-Don");//RUSKO ROSTOV    
            this.listOfOffsetsForCountries.Add(-21);//RUSKO ROSTOV    
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 13, 0, 39, 42, 0, 180.0, "Russian Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(34);

            this.countryComboBox.Items.Add("Russia - Saint Petersburg");//RUSKO SAINT PETERSBURG    
            this.listOfOffsetsForCountries.Add(-58);//RUSKO SAINT PETERSBURG   
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 56, 3, 30, 20, 6, 180.0, "Russian Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(35);

            this.countryComboBox.Items.Add("Russia - Samara");//RUSKO SAMARA    
            this.listOfOffsetsForCountries.Add(-40);//RUSKO SAMARA    
            // This entry uses a different time zone ID string from the other Russian cities; it is
            // passed as written.
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 14, 0, 50, 10, 0, 240.0, "Russia Time Zone 3", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(36);

            this.countryComboBox.Items.Add("Russia - Yekaterinburg");//RUSKO YEKATERINBURG       
            this.listOfOffsetsForCountries.Add(-58);//RUSKO YEKATERINBURG     
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 50, 0, 60, 36, 0, 300.0, "Ekaterinburg Standard Time", "RUB", 0.336));
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.russia);
            this.listOfIDsOfCountriesForCombobox.Add(37);

            this.countryComboBox.Items.Add("Serbia");//SRBSKO
            this.listOfOffsetsForCountries.Add(-5);//SRBSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 15, 0, 19, 51, 0, 60.0, "Central Europe Standard Time", "RSD", 0.546));//SRBSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.serbia);//SRBSKO
            this.listOfIDsOfCountriesForCombobox.Add(21);


            this.countryComboBox.Items.Add("Slovak republic");//SLOVENSKO
            this.listOfOffsetsForCountries.Add(-9);//SLOVENSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(49, 13, 10, 18, 44, 29, 60.0, "Central Europe Standard Time", "EUR", 0.101));//SLOVENSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.slovakia);//SLOVENSKO
            this.listOfIDsOfCountriesForCombobox.Add(22);


            this.countryComboBox.Items.Add("Slovenia");//SLOVINSKO
            this.listOfOffsetsForCountries.Add(-26);//SLOVINSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 3, 4, 14, 30, 11, 60.0, "Central Europe Standard Time", "EUR", 0.251));//SLOVINSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.slovenia);//SLOVINSKO
            this.listOfIDsOfCountriesForCombobox.Add(23);

            this.countryComboBox.Items.Add("South Africa - Cape Town");//UZNR CAPE TOWN
            this.listOfOffsetsForCountries.Add(-46);//UZNR CAPE TOWN
            // Both South African entries use the 13-argument overload with the same three boolean
            // values.
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(33, 55, 0, 18, 25, 0, 120.0, "South Africa Standard Time", true, true, false, "ZAR", 0.665));//UZNR CAPE TOWN
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.southAfrica);//UZNR CAPE TOWN
            this.listOfIDsOfCountriesForCombobox.Add(38);

            this.countryComboBox.Items.Add("South Africa - Pretoria");//UZNR PRETORIA
            this.listOfOffsetsForCountries.Add(-6);//UZNR PRETORIA
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(25, 43, 0, 28, 11, 0, 120.0, "South Africa Standard Time", true, true, false, "ZAR", 0.665));//UZNR PRETORIA
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.southAfrica);//UZNR PRETORIA
            this.listOfIDsOfCountriesForCombobox.Add(39);


            this.countryComboBox.Items.Add("Spain");//ŠPANIELSKO
            this.listOfOffsetsForCountries.Add(-110);//ŠPANIELSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 25, 0, 3, 42, 3, 60.0, "Romance Standard Time", false, false, true, "EUR", 0.169));//ŠPANIELSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.spain);//ŠPANIELSKO
            this.listOfIDsOfCountriesForCombobox.Add(24);


            this.countryComboBox.Items.Add("Sweden");//ŠVÉDSKO
            this.listOfOffsetsForCountries.Add(-12);//ŠVÉDSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 19, 58, 18, 3, 52, 60.0, "W. Europe Standard Time", "SEK", 0.012));//ŠVÉDSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.sweden);//ŠVÉDSKO
            this.listOfIDsOfCountriesForCombobox.Add(25);


            this.countryComboBox.Items.Add("Switzerland");//ŠVEJČIARSKO
            this.listOfOffsetsForCountries.Add(-50);//ŠVEJČIARSKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 22, 56, 8, 32, 7, 60.0, "W. Europe Standard Time", "CHF", 0.058));//ŠVEJČIARSKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.switzerland);//ŠVEJČIARSKO
            this.listOfIDsOfCountriesForCombobox.Add(26);


            this.countryComboBox.Items.Add("Turkey");//TURECKO
            this.listOfOffsetsForCountries.Add(-39);//TURECKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(41, 0, 0, 28, 58, 33, 180.0, "Turkey Standard Time", "TRY", 0.43));//TURECKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.turkey);//TURECKO
            this.listOfIDsOfCountriesForCombobox.Add(40);


            // The United Kingdom is last in the combo box but has ID 27, the last of the
            // alphabetically numbered block 0 to 27.
            this.countryComboBox.Items.Add("United Kingdom");//ANGLICKO
            this.listOfOffsetsForCountries.Add(-33);//ANGLICKO
            this.listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 28, 0, 2, 14, 0, 0.0, "GMT Standard Time", false, false, true, "GBP", 0.265));//ANGLICKO
            this.listOfFlagsForCountries.Add(QuabeRex.Properties.Resources.unitedKingdom);//ANGLICKO
            this.listOfIDsOfCountriesForCombobox.Add(27);

            //bol nacitany zo suboru index krajiny ku ktorej chceme zmenit udaje.
            loadStartUpCountryIdFromFile();
        }
        /// <summary>
        /// Metoda nacitava indexu krajiny zo suboru
        /// </summary>
        private void loadStartUpCountryIdFromFile()
        {
            // Every failure in the steps below ends in the catch block, including one thrown
            // inside setCountryOrOffset. Examples are both files missing, an empty file (index 0
            // on an empty array), text that is not a number, or a value outside the Int32 range.
            // Those cases fall back to the "no country, zero offset" state.
            try
            {
                // This one-element array is always replaced by a ReadAllLines result in one of the
                // two branches below.
                String[] arrayOfStringsFromFile = new string[1];
                // The deeper folder path is preferred. The file one folder up is read only when
                // the deeper file is missing, and if that one is missing too, ReadAllLines throws
                // and the catch block applies.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\country.dat"))
                {
                    arrayOfStringsFromFile = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\country.dat");
                }
                else
                {
                    arrayOfStringsFromFile = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\country.dat");
                }
                // The first line is read as the country value. Example: a file with the single
                // line "5" sets startUpIndexOfCountry to 5, and the next branch calls
                // setCountryOrOffset(5, 0).
                this.startUpIndexOfCountry = Convert.ToInt32(arrayOfStringsFromFile[0]);
                if (this.startUpIndexOfCountry >= 0)
                {
                    this.setCountryOrOffset(this.startUpIndexOfCountry, 0);
                }
                else
                {
                    // A negative first value means no country is selected. The custom offset is
                    // then read from a second line, if one exists. With only a negative first
                    // line, nothing else is applied and startUpIndexOfCountry keeps that negative
                    // value.
                    if (arrayOfStringsFromFile.Length > 1)
                    {
                        // Example: the lines "-1" and "120" produce offset 120 and the call
                        // setCountryOrOffset(-1, 120).
                        int offset = Convert.ToInt32(arrayOfStringsFromFile[1]);
                        // Clearing the combo box selection keeps any selected country from showing
                        // while a custom offset is in effect.
                        this.countryComboBox.SelectedIndex = -1; // minus 1 lebo time zone je vlastny
                        this.setCountryOrOffset(-1, offset);
                    }
                }
            }
            catch
            {
                // The fallback state is index -1 with offset 0. This is the same call pattern as
                // the custom-offset branch, but with no offset.
                this.startUpIndexOfCountry = -1;
                this.setCountryOrOffset(-1, 0);
            }
        }
        /// <summary>
        /// Metoda na nacitavanie jazyka
        /// </summary>
        /// <returns>daný jazyk</returns>
        private string loadLangugageSettings()
        {
            try
            {
                // Only the path under the deeper folder is tried here; unlike country.dat, there
                // is no fallback to the folder one level up.
                String[] arrayOfStringsFromFile = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\language.dat");
                // Only the first line counts. An empty file returns an empty string, which tells
                // the caller to keep the culture default.
                if (arrayOfStringsFromFile.Length != 0) return arrayOfStringsFromFile[0];
                return "";
            }
            catch {
                // A missing or unreadable file is treated the same as an empty one.
                return "";
            }
        }
        private void setLanguage()
        {
            // The default is the two-letter code of the Windows installation's UI culture, such as
            // "sk" or "en". A saved code of any length above zero replaces it.
            String actualculture = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            String savedLanguage = this.loadLangugageSettings();
            if (savedLanguage.Length>0) actualculture = savedLanguage;

            // The flag is set only while the menu item is checked and applyLanguage runs, and
            // cleared right after. Code elsewhere that reads isBlockedLanguageSavingSettings can
            // therefore tell that these changes come from startup and not from the user.
            this.isBlockedLanguageSavingSettings = true;
            // The comparisons are exact and case-sensitive, so a saved "SK" would not match and
            // would fall through to English.
            if (actualculture.Equals("sk"))
            {
                this.slovakLanguageToolStripMenuItem.Checked = true;
            }
            else
            {
                // Both "cz" and "cs" select Czech; "cs" is the ISO 639-1 code that CultureInfo
                // reports.
                if (actualculture.Equals("cz") || actualculture.Equals("cs"))
                {
                    this.czechLanguageToolStripMenuItem.Checked = true;
                }
                else
                {
                    if (actualculture.Equals("ru"))
                    {
                        this.russianLanguageToolStripMenuItem.Checked = true;
                    }
                    else
                    {
                        // Any code other than sk, cz/cs or ru selects English, including an
                        // unrecognized saved value.
                        this.englishLanguageToolStripMenuItem.Checked = true;
                    }
                }
            }

            // Only one language menu item is checked in this method and none are unchecked, so
            // this relies on the items starting unchecked when the form opens.
            this.applyLanguage();
            this.isBlockedLanguageSavingSettings = false;
        }
        private void showSimulationButton_Click(object sender, EventArgs e)
        {
            // The button only toggles the menu item's Checked state; whatever follows from that
            // change happens in that item's own handlers.
            realSimulationToolStripMenuItem.Checked = !realSimulationToolStripMenuItem.Checked;
        }

        /// <summary>
        /// This limits the retry after a failed send to one nested call of
        /// GraphPanel_IntensityChanged. The outer call sets the flag, the nested call sees it and
        /// stops the simulation if it also fails, and the outer call then clears it again.
        /// </summary>
        private bool isRetryingFailedSend = false;

        private void GraphPanel_IntensityChanged()
        {
            // The stop button stays disabled while the send and the DoEvents loops below run. It
            // is re-enabled at the end of the method whatever the outcome, including after
            // stopSimulation.
            this.stopSimulationButton.Enabled = false;

            if (deviceType == DeviceType.LumiboxSLM)
            {
                
                // The loading icon is skipped while minimized. The DoEvents call lets the icon
                // paint before the blocking port work starts.
                if (this.WindowState != FormWindowState.Minimized)
                {
                    this.graphPanel.showLoadingIconDuringSettingInterval();
                    Application.DoEvents();
                }
                
                // A failure to open the port ends this update: the simulation is stopped and the
                // port name is reported, in the else branch below.
                if (this.modbus.Open(this.serialPortName, this.baudrateModbus, 8, this.parityModbus, this.stopbitsModbus, this.readTimeout, this.writeTimeout))
                {
                    // IsSendingData stays true until after the result has been handled, including
                    // any nested retry call. It is cleared only at the end of this block.
                    this.graphPanel.IsSendingData = true;
                    this.Cursor = Cursors.Arrow;
                    // An ID box that does not parse as UInt16 leaves the ID sent before.
                    ushort lampIdValue, groupValue;
                    if (UInt16.TryParse(this.lampID2TextBox.Text, out lampIdValue)) this.modbus.LampId = lampIdValue;
                    if (UInt16.TryParse(this.groupIdTextBox.Text, out groupValue)) this.modbus.Group = groupValue;
                    // The level comes from the graph panel's current intensity in the real
                    // simulation, cast to ushort for the Modbus register.
                    this.modbus.Level = (ushort)this.graphPanel.ActualIntenzityInRealSimulation;

                    // The state is set to InProgress before the worker thread starts, so the wait
                    // loop below cannot miss a result. If it were set after the start, it could
                    // overwrite a result the thread had already written, or the loop could exit
                    // before the thread began.
                    this.modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
                    Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() + " - Before dimming");
                    // The write runs on a separate thread. The UI thread waits only by polling
                    // InstructionExecutionState, so that thread must move the state off InProgress
                    // or the loop below never ends.
                    new Thread(this.modbus.executeWriteInstruction).Start();
                    // This loop busy-waits and pumps window messages so the form keeps repainting
                    // and responding. Because of that, other event handlers can run in the middle
                    // of this method.
                    while (this.modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
                    {
                        Application.DoEvents();
                    }
                    // The port is closed before continueInSimulation, so the next intensity change
                    // can open it again.
                    if (this.modbus.InstructionExecutionState == InstructionExecutionState.Successful)
                    {
                        this.modbus.Close();
                        this.graphPanel.continueInSimulation();
                    }
                    else if (this.modbus.InstructionExecutionState == InstructionExecutionState.PNTnotReady)
                    {
                        // The lamp module reports that it is not ready. Its state is polled up to
                        // 20 times, 100 ms apart (about two seconds plus call time), until it
                        // reports OK or OK_AFTER_CODING. The port stays open during polling and is
                        // closed afterwards.
                        int count = 0;
                        ModulatorState stateOfLampModule;
                        do
                        {
                            stateOfLampModule = this.modbus.getState();
                            Thread.Sleep(100);
                            Application.DoEvents();
                            count++;
                        } while (count < 20 && stateOfLampModule != ModulatorState.OK && stateOfLampModule != ModulatorState.OK_AFTER_CODING);
                        this.modbus.Close();
                        if (stateOfLampModule == ModulatorState.OK || stateOfLampModule == ModulatorState.OK_AFTER_CODING)
                        {
                            // Once the module is ready, the whole method runs again, which reopens
                            // the port and resends the current level. This path does not use
                            // isRetryingFailedSend.
                            this.GraphPanel_IntensityChanged();
                        }
                        else
                        {
                            // The simulation is stopped before the message box, so the state shown
                            // in the message is the last one read in the polling loop.
                            this.stopSimulation();
                            MessageBox.Show(this.languageClass.getMessageForNotReadyLumiboxSLM(language, this.languageClass.getState(language, stateOfLampModule)), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                    }
                    else if (this.modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
                    {
                        this.modbus.Close();
                        // A failed send is retried once by calling this method again, which reopens
                        // the port and resends the current level. A second failure stops the simulation.
                        if (!this.isRetryingFailedSend)
                        {
                            // Example: the first send fails, so the flag is set and this nested
                            // call tries again. If the nested call also fails, it finds the flag
                            // set and stops the simulation. In either case the flag is false again
                            // after this line returns.
                            this.isRetryingFailedSend = true;
                            this.GraphPanel_IntensityChanged();
                            this.isRetryingFailedSend = false;
                        }
                        else
                        {
                            this.stopSimulation();
                        }
                    }
                    else if (this.modbus.InstructionExecutionState == InstructionExecutionState.Failed)
                    {
                        this.modbus.Close();
                        if (!this.isRetryingFailedSend)
                        {
                            // A general failure takes the same single retry as a failed send and
                            // shares the same flag. One retry is allowed per outer call, whichever
                            // of the two failures occurs.
                            this.isRetryingFailedSend = true;
                            this.GraphPanel_IntensityChanged();
                            this.isRetryingFailedSend = false;
                        }
                        else
                        {
                            this.stopSimulation();
                        }
                    }
                    // Clearing IsSendingData here runs after any nested call has returned. A
                    // nested call clears it too, and this clears it again for the outer call.
                    this.graphPanel.IsSendingData = false;
                }
                else
                {
                    // The simulation is stopped before the error dialog. The stop button is still
                    // re-enabled at the end of the method.
                    this.stopSimulation();
                    MessageBox.Show(this.languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                // The comm path uses a fixed frame of 8 data bits, no parity and one stop bit at
                // the configured baud rate. If the port fails to open, this branch does nothing
                // and shows no message.
                if (this.comm.Open(this.serialPortName, this.baudrate, 8, Parity.None, StopBits.One))
                {
                    // Unlike the modbus path, no DoEvents call follows the icon here, so it paints
                    // during the wait loop below.
                    if (this.WindowState != FormWindowState.Minimized) 
                    {
                        this.graphPanel.showLoadingIconDuringSettingInterval();
                    }

                    // The comm object gets a code from the graph panel, not the raw intensity used
                    // for Modbus.
                    this.comm.RealSimulationIntenzity = this.graphPanel.CodeForActualIntenzityInRealSimulation;                   
                    int lampIdValue, groupIdValue;
                    // If the ID box does not parse as an integer, the comm object keeps the lamp
                    // or group ID it already had.
                    if (Int32.TryParse(this.lampID2TextBox.Text, out lampIdValue)) this.comm.LampID = lampIdValue;
                    if (Int32.TryParse(this.groupIdTextBox.Text, out groupIdValue)) this.comm.GroupID = groupIdValue;
                    // The addressing mode comes from the radio buttons. Both flags are set, and
                    // comm decides from them how to address the lamps.
                    this.comm.IsBroadcastActive = this.broadcastRadioButton.Checked;
                    this.comm.IsGroupIdtActive = this.groupIDRadioButton.Checked;
                    // This flag marks a transfer in progress. The wait loop below ends normally
                    // only when something other than this method clears it.
                    this.comm.IsRealSimulationActive = true;
                    // The time limit depends on the addressing mode: 4400 ms for a single lamp,
                    // 1700 ms for broadcast and 3000 ms for a group. The group check comes second,
                    // so if both flags were true, 3000 ms would apply.
                    int estimatedTimeInMilisecons = 4400;
                    if (this.comm.IsBroadcastActive) { estimatedTimeInMilisecons = 1700; }
                    if (this.comm.IsGroupIdtActive) { estimatedTimeInMilisecons = 3000; }
                    // The deadline is measured from before sendStartByte and the 100 ms sleep, so
                    // that time counts against the limit. Example: broadcast starting at
                    // 10:00:00.000 times out after 10:00:01.700.
                    DateTime dateTimeWhenCommWasCalled = DateTime.Now;
                    bool isClosedSuccessfullyAfterTimeout = true;
                    // Sending the start byte begins the transfer that comm then carries out.
                    this.comm.sendStartByte();
                    Thread.Sleep(100);//Po odoslani normalneho prikazu naslo sleep      
                    // This waits for comm to clear IsRealSimulationActive and pumps messages so
                    // the UI stays responsive. The only other exit is the timeout check inside the
                    // loop.
                    while (comm.IsRealSimulationActive)
                    {
                        Application.DoEvents();
                        // On timeout, the flag is cleared here, which also marks the transfer as
                        // not active for comm, and the result is recorded as a failure.
                        if (dateTimeWhenCommWasCalled.AddMilliseconds(estimatedTimeInMilisecons) < DateTime.Now)
                        {
                            isClosedSuccessfullyAfterTimeout = false;
                            this.comm.IsRealSimulationActive = false;
                            break;
                        }
                    }
                    // The port is closed whether the transfer finished or timed out, so the next
                    // call can open it again.
                    this.comm.Close();
                    // After a timeout the simulation is neither continued nor stopped here. It
                    // stays where it was until something else acts on it.
                    if (isClosedSuccessfullyAfterTimeout)
                    {
                        this.graphPanel.continueInSimulation();
                    }
                }
            }
            // This re-enable runs for every device type and outcome, including the branches that
            // called stopSimulation and the nested retry calls.
            this.stopSimulationButton.Enabled = true;
        }
    }
}
