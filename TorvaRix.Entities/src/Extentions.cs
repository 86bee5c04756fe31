/*
 * Gathers static helpers for the entities: enum description text and checked enum parsing, parsing
 * of serial number and firmware fields out of a device identify message, building request messages
 * with a two-character XOR check suffix, XML save and load through DataContractSerializer, and
 * float conversions for temperature, pressure, liquid level, flow rate and volume. The message
 * helpers chain together: CreateInfoMessage and CreateShortAddressMessage take the ten-character
 * serial from ParseSerialNumberForInfoMessage, put a command in front, and pass the fixed-length
 * text to CalculateParityEx. The unit converters hold no state; each picks a factor from a switch
 * on a unit enum and multiplies or divides by it, with cubic meters (per second for flow) as the
 * common base.
 */
namespace TorvaRix.Entities
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    ///     Класс Extentions
    /// </summary>
    public static class Extentions
    {
        /// <summary>
        /// Looks up the enum member's field by its name and returns the text of its
        /// DescriptionAttribute, or the name when there is none. A value with no field of its own,
        /// such as an undefined number or a combination of flags, makes GetField return null, and
        /// the attribute lookup then throws ArgumentNullException.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            if (Attribute.GetCustomAttribute(value.GetType()
                                                  .GetField(value.ToString()), typeof (DescriptionAttribute)) is DescriptionAttribute attribute)
            {
                return attribute.Description;
            }

            // If we have no description attribute, just return the ToString of the enum
            return value.ToString();
        }

        /// <summary>
        /// The s 2536 serial number.
        /// </summary>
        /// <param name="identifyMesage">
        /// The identify string.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ParseSerialNumber(this string identifyMesage)
        {
            // Takes the ten serial characters, so the message must meet the length rules of
            // ParseSerialNumberForInfoMessage; "$#\r0123456789" gives "0123456789".
            string serialNumber = ParseSerialNumberForInfoMessage(identifyMesage);
            // Reverses the characters with the string Reverse defined in this class and puts a 6
            // in front, so "0123456789" becomes the eleven-character "69876543210".
            string value = $"6{serialNumber.Reverse()}";
            return value;
        }

        /// <summary>
        /// The s 2536 firmware.
        /// </summary>
        /// <param name="identifyMesage">
        /// The identify string.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ParseFirmware(this string identifyMesage)
        {
            // Counts back four characters from the end; the two read are the fourth- and
            // third-last, so the final two are skipped. A message shorter than four characters
            // gives a negative start, and Substring throws ArgumentOutOfRangeException.
            int fixLength = identifyMesage.Length - 4;
            string firmware = identifyMesage.Substring(fixLength, 2);
            // The two characters come back swapped: a message ending "AB12" yields "BA".
            return $"{firmware.Reverse()}";
        }

        /// <summary>
        /// The s 2536 firmware.
        /// </summary>
        /// <param name="identifyMesage">
        /// The identify string.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ParseFirmwareS3L(this string identifyMesage)
        {
            int fixLength = identifyMesage.Length - 4;
            string firmware = identifyMesage.Substring(fixLength, 2);
            // Reads the same two characters as ParseFirmware but keeps them in message order, so a
            // message ending "AB12" yields "AB".
            return $"{firmware}";
        }

        /// <summary>
        /// Returns the ten-character serial field, either right after a three-character prefix of
        /// "$#" and a carriage return or from the start of the string. It is a plain static method,
        /// not an extension.
        /// </summary>
        public static string ParseSerialNumberForInfoMessage(string identifyString)
        {
            // Empty text is rejected with the same ArgumentNullException as null.
            if (string.IsNullOrEmpty(identifyString))
            {
                throw new ArgumentNullException(nameof(identifyString));
            }

            const string Mask = "$#\r";
            // With the prefix the string needs at least 13 characters, and without it at least 10;
            // shorter text makes Substring throw ArgumentOutOfRangeException. Characters after the
            // field are ignored.
            if (identifyString.StartsWith(Mask))
            {
                // Skips the three prefix characters: "$#\r0123456789XY" gives "0123456789".
                return identifyString.Substring(3, 10);
            }

            return identifyString.Substring(0, 10);
        }

        /// <summary>
        /// The create info request message.
        /// </summary>
        /// <param name="identity">
        /// The identify string.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string CreateInfoMessage(this string identity)
        {
            string value = ParseSerialNumberForInfoMessage(identity);

            // The command "$?" plus the ten serial characters makes exactly 12 characters, which
            // matches the fixed length, so every byte goes into the check. For serial "0123456789"
            // the XOR is 0x1A and the result is "$?0123456789JA", 14 characters.
            string result = CalculateParityEx(12, $"{"$?"}{value}");
            return result;
        }

        /// <summary>
        /// The create address request message.
        /// </summary>
        /// <param name="identity">
        /// The identify string.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string CreateShortAddressMessage(this string identity)
        {
            string value = ParseSerialNumberForInfoMessage(identity);

            // "$%", ten serial characters and a trailing A make 13 characters, hence fixed length
            // 13. For serial "0123456789" the XOR of all 13 bytes is 0x41, so "AD" is appended to
            // give "$%0123456789AAD".
            string result = CalculateParityEx(13, $"{"$%"}{value}A");
            return result;
        }

        /// <summary>
        /// Copies the message into a zero-filled buffer of fixedLength bytes, XORs bytes 0 through
        /// 11 into one check byte, and returns the buffer with two check characters appended. The
        /// XOR always covers exactly twelve bytes whatever fixedLength is, so a fixedLength below
        /// 12 throws IndexOutOfRangeException, and bytes past index 11 are copied but not checked.
        /// With a fixedLength of 12 it returns the same string as CalculateParityEx.
        /// </summary>
        public static string CalculateParity(int fixedLength, string message)
        {
            string basestr = message;
            byte[] str = new byte[fixedLength];
            byte[] resultStr = new byte[fixedLength + 2];
            // Each char is cut to its low byte. A message longer than fixedLength throws
            // IndexOutOfRangeException. A shorter one leaves zero bytes, which add nothing to the
            // XOR but stay in the output as NUL characters.
            for (int i = 0; i < basestr.Length; i++)
            {
                str[i] = (byte)basestr[i];
            }

            byte parity = str[0];
            int j = 11;
            int f = 1;
            while (j > 0)
            {
                parity ^= str[f];
                f++;
                j--;
            }

            // Splits the check byte into nibbles and sets bit 6 on each, which gives a printable
            // character from '@' to 'O'. For 0x1A this is 'J' for the low nibble and 'A' for the
            // high one. The values, 64 to 79, pass through float and back to byte exactly.
            float a = (parity & 15) | 64;
            float b = ((parity >> 4) & 15) | 64;
            for (int i = 0; i < str.Count(); i++)
            {
                resultStr[i] = str[i];
            }

            // The low-nibble character comes first, then the high-nibble one.
            resultStr[fixedLength] = (byte)a;
            resultStr[fixedLength + 1] = (byte)b;

            // ASCII decoding turns any byte above 127 copied from the message into '?', so only
            // seven-bit input comes back unchanged.
            string buffRes = Encoding.ASCII.GetString(resultStr);
            return buffRes;
        }

        /// <summary>
        /// Uses the same encoding as CalculateParity, but the XOR runs over all fixedLength bytes
        /// instead of a fixed twelve. CreateInfoMessage and CreateShortAddressMessage call this
        /// form. A fixedLength of 0 throws IndexOutOfRangeException at the first read, and
        /// otherwise the returned string is fixedLength + 2 characters long.
        /// </summary>
        public static string CalculateParityEx(int fixedLength, string message)
        {
            string basestr = message;
            byte[] str = new byte[fixedLength];
            byte[] resultStr = new byte[fixedLength + 2];
            for (int i = 0; i < basestr.Length; i++)
            {
                str[i] = (byte)basestr[i];
            }

            byte parity = str[0];
            // Starts from byte 0 and folds in the remaining fixedLength - 1 bytes, so with
            // fixedLength 13 it reads indexes 1 to 12.
            int j = fixedLength - 1;
            int f = 1;
            while (j > 0)
            {
                parity ^= str[f];
                f++;
                j--;
            }

            float a = (parity & 15) | 64;
            float b = ((parity >> 4) & 15) | 64;
            for (int i = 0; i < str.Count(); i++)
            {
                resultStr[i] = str[i];
            }

            resultStr[fixedLength] = (byte)a;
            resultStr[fixedLength + 1] = (byte)b;

            string buffRes = Encoding.ASCII.GetString(resultStr);
            return buffRes;
        }

        /// <summary>
        /// Сохраняет класс в XML
        /// </summary>
        /// <param name="entity">
        /// Сохраняемый класс
        /// </param>
        /// <param name="filename">
        /// Путь для сохранения
        /// </param>
        public static void Save<T>(this T entity, string filename)
        {
            // Both checks run before the file is opened, so a null argument leaves any existing
            // file untouched.
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (filename == null)
            {
                throw new ArgumentNullException(nameof(filename));
            }

            // FileMode.Create truncates an existing file at once, so a failure inside WriteObject
            // leaves a partial or empty file in place of the old one.
            using (Stream stream = File.Open(filename, FileMode.Create))
            {
                // The contract is built from the static type T. An entity whose runtime type is
                // derived from T needs known-type declarations, or WriteObject throws. References
                // are preserved, so an object that points back to its owner (a 9900 relay's
                // Instrument) is written once.
                var serializer = new DataContractSerializer(typeof(T), new DataContractSerializerSettings { PreserveObjectReferences = true });
                serializer.WriteObject(stream, entity);
            }
        }

        /// <summary>
        /// Загружает класс из XML
        /// </summary>
        /// <param name="filename">
        /// Путь для загрузки
        /// </param>
        /// <returns>
        /// The <see cref="T"/>.
        /// </returns>
        public static T Load<T>(string filename)
        {
            if (filename == null)
            {
                throw new ArgumentNullException(nameof(filename));
            }

            // FileMode.Open throws FileNotFoundException for a missing file. That and other I/O
            // errors pass through unchanged, because only SerializationException is converted
            // below.
            using (Stream stream = File.Open(filename, FileMode.Open))
            {
                var serializer = new DataContractSerializer(typeof(T));
                // The file must have been written for the same contract T. A file of another
                // type is reported as InvalidCastException, which the forms' Open catches.
                try
                {
                    return (T)serializer.ReadObject(stream);
                }
                catch (SerializationException e)
                {
                    throw new InvalidCastException(e.Message, e);
                }
            }
        }

        /// <summary>
        /// Переворачивает строку задом наперед
        /// </summary>
        /// <param name="input">
        /// Входная строка
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string Reverse(this string input)
        {
            // Reverses by UTF-16 code unit, so a surrogate pair or a combining sequence comes out
            // split or reordered. A null input throws NullReferenceException.
            return new string(input.ToCharArray().Reverse().ToArray());
        }

        /// <summary>
        ///     Parses the enum.
        /// </summary>
        /// <typeparam name="T">
        /// </typeparam>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <returns>
        ///     The <see cref="T" />.
        /// </returns>
        /// <exception cref="System.ArgumentException"></exception>
        public static T ParseEnum<T>(this int value) where T : struct, IConvertible
        {
            // The struct and IConvertible constraints also admit non-enum types such as int, so
            // the enum check has to be made at run time.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enumerated type");
            }

            // Enum.IsDefined needs a value of the enum's underlying type, so an enum not backed by
            // int makes it throw ArgumentException itself. A number that is only a combination of
            // defined flags is also rejected here.
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new ArgumentException("Value: " + value + " is not valid for " + typeof(T));
            }

            // Reached only for a defined number: 2 on an enum with a member equal to 2 returns
            // that member.
            return (T)Enum.ToObject(typeof(T), value);
        }

        /// <summary>
        ///     Parses the enum.
        /// </summary>
        /// <typeparam name="T">
        /// </typeparam>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <returns>
        ///     The <see cref="T" />.
        /// </returns>
        /// <exception cref="System.ArgumentException"></exception>
        public static T ParseEnum<T>(this string value) where T : struct, IConvertible
        {
            // Same run-time enum check as the int overload.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("T must be an enumerated type");
            }

            // With a string, IsDefined matches member names exactly and case-sensitively, so "red"
            // fails for a member Red, and numeric text and comma lists fail as well. Parse below
            // therefore only ever receives an exact member name. A null value makes IsDefined
            // throw ArgumentNullException.
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new ArgumentException("Value: " + value + " is not valid for " + typeof(T));
            }

            return (T)Enum.Parse(typeof(T), value, true);
        }

        /// <summary>
        /// Converts Fahrenheit to Celsius
        /// </summary>
        /// <param name="fahrenheit">
        /// temp in fahrenheit
        /// </param>
        /// <returns>
        /// The <see cref="float"/>. Temp in Celsius
        /// </returns>
        public static float FahrenheitToCelsius(this float fahrenheit)
        {
            // Subtracts the 32 offset before scaling by 5/9: 212 gives 100, and 32 gives 0.
            return (5f / 9f) * (fahrenheit - 32);
        }

        /// <summary>
        ///     The s2591 celsius 2 fahrenheit.
        /// </summary>
        /// <param name="celsius">
        /// The celsius.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float CelsiusToFahrenheit(this float celsius)
        {
            // Scales by 1.8 and then adds 32, the reverse order of FahrenheitToCelsius: 100 gives
            // 212, and -40 gives -40.
            return (celsius * 1.8F) + 32;
        }

        /// <summary>
        /// The p si 2 kpa.
        /// </summary>
        /// <param name="psi">
        /// The psi.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float PSItoKPA(this float psi)
        {
            // Uses 6.8948 kPa per psi. KPAtoPSI divides by the same constant, so the pair undoes
            // each other; 14.5 psi gives about 99.97 kPa.
            return 6.8948F * psi;
        }

        /// <summary>
        /// The p si 2 bar.
        /// </summary>
        /// <param name="psi">
        /// The psi.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float PSItoBAR(this float psi)
        {
            // Uses 14.5038 psi per bar, the same constant as BARtoPSI, so 14.5038 psi gives 1 bar.
            return psi / 14.5038F;
        }

        /// <summary>
        /// The kpa 2 psi.
        /// </summary>
        /// <param name="kpa">
        /// The kpa.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float KPAtoPSI(this float kpa)
        {
            // Divides by the constant PSItoKPA multiplies by: 100 kPa gives about 14.504 psi.
            return kpa / 6.8948F;
        }

        /// <summary>
        /// The bar 2 psi.
        /// </summary>
        /// <param name="bar">
        /// The bar.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float BARtoPSI(this float bar)
        {
            // 2 bar gives 29.0076 psi.
            return bar * 14.5038F;
        }

        /// <summary>
        /// The p si to in.
        /// </summary>
        /// <param name="psi">
        /// The psi.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float PSIInInches(this float psi, float specificGravity)
        {
            // 27.6799 is inches of water per psi, and dividing by the specific gravity scales it
            // to the liquid. So 1 psi at gravity 1 gives 27.6799 inches, and at gravity 2 about
            // 13.84. A gravity of zero gives infinity or NaN rather than an exception, since this
            // is float division.
            return psi * 27.6799F / specificGravity;
        }

        /// <summary>
        /// The p si in ft.
        /// </summary>
        /// <param name="psi">
        /// The psi.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float PSIInFeet(this float psi, float specificGravity)
        {
            // Uses 2.3067 feet per psi at gravity 1, so 10 psi gives 23.067 feet of water.
            return psi * 2.3067F / specificGravity;
        }

        /// <summary>
        /// The p si in cm.
        /// </summary>
        /// <param name="psi">
        /// The psi.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float PSIInCentemeters(this float psi, float specificGravity)
        {
            // Uses 70.307 cm per psi at gravity 1, one hundred times the meters constant, so
            // results stay consistent with PSIInMeters.
            return psi * 70.307F / specificGravity;
        }

        /// <summary>
        /// The p si in m.
        /// </summary>
        /// <param name="psi">
        /// The psi.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float PSIInMeters(this float psi, float specificGravity)
        {
            // 1 psi at gravity 1 gives 0.70307 m, and at gravity 0.7 about 1.0044 m.
            return psi * 0.70307F / specificGravity;
        }

        /// <summary>
        /// The in 2 p si.
        /// </summary>
        /// <param name="levelInInches">
        /// The level in inches.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float InchesInPSI(this float levelInInches, float specificGravity)
        {
            // Inverse of PSIInInches: the level is scaled by the gravity and divided by the same
            // 27.6799, so 27.6799 inches at gravity 1 gives 1 psi. A zero gravity gives 0 psi
            // here, not an error.
            return levelInInches * specificGravity / 27.6799F;
        }

        /// <summary>
        /// The feet 2 p si.
        /// </summary>
        /// <param name="levelInFeet">
        /// The level in feet.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float FeetInPSI(this float levelInFeet, float specificGravity)
        {
            // 10 feet at gravity 1 gives about 4.335 psi.
            return levelInFeet * specificGravity / 2.3067F;
        }

        /// <summary>
        /// The cm 2 p si.
        /// </summary>
        /// <param name="levelInCentemeters">
        /// The level in centemeters.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float CentemetersInPSI(this float levelInCentemeters, float specificGravity)
        {
            // Uses the same 70.307 as PSIInCentemeters, so the two undo each other.
            return levelInCentemeters * specificGravity / 70.307F;
        }

        /// <summary>
        /// The m 2 p si.
        /// </summary>
        /// <param name="levelInMeters">
        /// The level in meters.
        /// </param>
        /// <param name="specificGravity">
        /// The specific gravity.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        public static float MetersInPSI(this float levelInMeters, float specificGravity)
        {
            // 1 m at gravity 1 gives about 1.4223 psi.
            return levelInMeters * specificGravity / 0.70307F;
        }

        /// <summary>
        /// Convert cuibc meters per second to any flow measurement  withr "volume" dimenssion
        /// </summary>
        /// <param name="value">
        /// Value  in cuibc meters per second
        /// </param>
        /// <param name="flowUnitTo">
        /// The flow unit to.
        /// </param>
        /// <returns>
        /// The <see cref="float"/>.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// flowUnitTo <= see cref="Exception"/>
        /// </exception>
        public static float CubicMetersPerSecondToMeasurement(this float value, S2591FlowUnits flowUnitTo)
        {
            // Each factor is the number of target units in one cubic meter per second, so the
            // value is multiplied: 0.5 m3/s gives 30000 as L_min and 1800 as m3_h.
            float factor = 0;
            switch (flowUnitTo)
            {
                case S2591FlowUnits.ac_ft_d:
                    factor = 70.04562F;
                    break;
                case S2591FlowUnits.ac_ft_h:
                    factor = 2.918567F;
                    break;
                case S2591FlowUnits.ac_ft_min:
                    factor = 0.04864279F;
                    break;
                case S2591FlowUnits.ac_ft_s:
                    factor = 0.0008107132F;
                    break;
                case S2591FlowUnits.ac_in_d:
                    factor = 840.5474F;
                    break;
                case S2591FlowUnits.ac_in_h:
                    factor = 35.02281F;
                    break;
                case S2591FlowUnits.ac_in_min:
                    factor = 0.5837135F;
                    break;
                case S2591FlowUnits.ac_in_s:
                    factor = 0.009728558F;
                    break;
                case S2591FlowUnits.bbl_d:
                    factor = 543439.7F;
                    break;
                case S2591FlowUnits.bbl_h:
                    factor = 22643.32F;
                    break;
                case S2591FlowUnits.bbl_min:
                    factor = 377.3886F;
                    break;
                case S2591FlowUnits.bbl_s:
                    factor = 6.289811F;
                    break;
                case S2591FlowUnits.ft3_d:
                    factor = 3051187.2F;
                    break;
                case S2591FlowUnits.ft3_h:
                    factor = 127132.8F;
                    break;
                case S2591FlowUnits.ft3_min:
                    factor = 2118.88F;
                    break;
                case S2591FlowUnits.ft3_s:
                    factor = 35.314667F;
                    break;
                case S2591FlowUnits.gal_d:
                    factor = 22824470;
                    break;
                case S2591FlowUnits.gal_h:
                    factor = 951019.4F;
                    break;
                case S2591FlowUnits.gal_min:
                    factor = 15850.323F;
                    break;
                case S2591FlowUnits.gal_s:
                    factor = 264.17206F;
                    break;
                case S2591FlowUnits.Imp_gal_d:
                    factor = 1.9005344E7F;
                    break;
                case S2591FlowUnits.Imp_gal_h:
                    factor = 791889.3F;
                    break;
                case S2591FlowUnits.Imp_gal_min:
                    factor = 13198.155F;
                    break;
                case S2591FlowUnits.Imp_gal_s:
                    factor = 219.96925F;
                    break;
                case S2591FlowUnits.L_d:
                    factor = 86400000;
                    break;
                case S2591FlowUnits.L_h:
                    factor = 3600000;
                    break;
                case S2591FlowUnits.L_min:
                    factor = 60000;
                    break;
                case S2591FlowUnits.L_s:
                    factor = 1000;
                    break;
                case S2591FlowUnits.m3_d:
                    factor = 86400;
                    break;
                case S2591FlowUnits.m3_h:
                    factor = 3600;
                    break;
                case S2591FlowUnits.m3_min:
                    factor = 60;
                    break;
                case S2591FlowUnits.m3_s:
                    factor = 1;
                    break;
                case S2591FlowUnits.Mgal_d:
                    factor = 22.824465F;
                    break;
                case S2591FlowUnits.Imp_Mgal_d:
                    factor = 19.005342F;
                    break;
                case S2591FlowUnits.BigML_d:
                    factor = 86.4F;
                    break;
                case S2591FlowUnits.ml_d:
                    factor = 86400000000;
                    break;
                case S2591FlowUnits.ml_h:
                    factor = 3600000000;
                    break;
                case S2591FlowUnits.ml_min:
                    factor = 60000000;
                    break;
                case S2591FlowUnits.ml_s:
                    factor = 1000000;
                    break;
                // An enum value with no case throws NotSupportedException whose message is only
                // the parameter name; the starting factor of 0 is never returned.
                default:
                    throw new NotSupportedException(nameof(flowUnitTo));
            }

            return value * factor;
        }
        
        /// <summary>
        /// Convert any flow measurement to cuibc meters per second in  withr "volume" dimenssion
        /// </summary>
        /// <param name="value">
        /// Значения физической величины
        /// </param>
        /// <param name="flowUnitFrom">
        /// Единицы измерения
        /// </param>
        /// <returns>
        /// The <see cref="float"/>Значения физической величины в точстых метрах
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// flowUnitFrom <= see cref="NotSupportedException"/>
        /// </exception>
        public static float MeasurementToCubicMetersPerSecond(this float value, S2591FlowUnits flowUnitFrom)
        {
            // Each factor is cubic meters per second for one of the given unit, the reciprocal of
            // the table in CubicMetersPerSecondToMeasurement, so 600 L_min times 0.0000166667
            // gives about 0.01. The two tables are rounded separately, so converting there and
            // back may not land on the start value: 1 m3/s becomes 60 m3_min, which comes back as
            // 1.0002.
            float factor = 0;
            switch (flowUnitFrom)
            {
                
                case S2591FlowUnits.ac_ft_d:
                    factor = 0.014276467F;
                    break;
                case S2591FlowUnits.ac_ft_h:
                    factor = 0.3426352F;
                    break;
                case S2591FlowUnits.ac_ft_min:
                    factor = 20.558031F;
                    break;
                case S2591FlowUnits.ac_ft_s:
                    factor = 1233.4818F;
                    break;
                case S2591FlowUnits.ac_in_d:
                    factor = 0.001189701F;
                    break;
                case S2591FlowUnits.ac_in_h:
                    factor = 0.02855282F;
                    break;
                case S2591FlowUnits.ac_in_min:
                    factor = 1.7131692F;
                    break;
                case S2591FlowUnits.ac_in_s:
                    factor = 102.79015F;
                    break;
                case S2591FlowUnits.bbl_d:
                    factor = 1.8401E-06F;
                    break;
                case S2591FlowUnits.bbl_h:
                    factor = 0.0000441631F;
                    break;
                case S2591FlowUnits.bbl_min:
                    factor = 0.002649788F;
                    break;
                case S2591FlowUnits.bbl_s:
                    factor = 0.1589873F;
                    break;
                case S2591FlowUnits.ft3_d:
                    factor = 3.28E-07F;
                    break;
                case S2591FlowUnits.ft3_h:
                    factor = 7.86579E-06F;
                    break;
                case S2591FlowUnits.ft3_min:
                    factor = 0.000471947F;
                    break;
                case S2591FlowUnits.ft3_s:
                    factor = 0.028316846F;
                    break;
                case S2591FlowUnits.gal_d:
                    factor = 4.38E-08F;
                    break;
                case S2591FlowUnits.gal_h:
                    factor = 1.0515E-06F;
                    break;
                case S2591FlowUnits.gal_min:
                    factor = 0.0000630902F;
                    break;
                case S2591FlowUnits.gal_s:
                    factor = 0.003785412F;
                    break;
                case S2591FlowUnits.Imp_gal_d:
                    factor = 5.26E-08F;
                    break;
                case S2591FlowUnits.Imp_gal_h:
                    factor = 1.2628E-06F;
                    break;
                case S2591FlowUnits.Imp_gal_min:
                    factor = 0.0000757682F;
                    break;
                case S2591FlowUnits.Imp_gal_s:
                    factor = 0.00454609F;
                    break;
                case S2591FlowUnits.L_d:
                    factor = 1.16E-08F;
                    break;
                case S2591FlowUnits.L_h:
                    factor = 2.78E-07F;
                    break;
                case S2591FlowUnits.L_min:
                    factor = 0.0000166667F;
                    break;
                case S2591FlowUnits.L_s:
                    factor = 0.001F;
                    break;
                case S2591FlowUnits.m3_d:
                    factor = 1.157E-05F;
                    break;
                case S2591FlowUnits.m3_h:
                    factor = 0.0002778F;
                    break;
                case S2591FlowUnits.m3_min:
                    factor = 0.01667F;
                    break;
                case S2591FlowUnits.m3_s:
                    factor = 1;
                    break;
                case S2591FlowUnits.Mgal_d:
                    factor = 0.043812636F;
                    break;
                case S2591FlowUnits.Imp_Mgal_d:
                    factor = 0.052616782F;
                    break;
                case S2591FlowUnits.BigML_d:
                    factor = 0.011544074F;
                    break;
                case S2591FlowUnits.ml_d:
                    factor = 1.16E-11F;
                    break;
                case S2591FlowUnits.ml_h:
                    factor = 2.78E-10F;
                    break;
                case S2591FlowUnits.ml_min:
                    factor = 0.0000000167F;
                    break;
                case S2591FlowUnits.ml_s:
                    factor = 1E-06F;
                    break;
                // Unknown units throw NotSupportedException, as in the forward table.
                default:
                    throw new NotSupportedException(nameof(flowUnitFrom));
            }

            return value * factor;
        }
        
        /// <summary>
        /// Convert cuibc meters to any volume measurement 
        /// </summary>
        /// <param name="value">
        /// Значения физической величины
        /// </param>
        /// <param name="flowUnitTo">
        /// Единицы измерения
        /// </param>
        /// <returns>
        /// The <see cref="float"/>
        /// </returns>
        public static float CubicMetersToMeasurementVolume(this float value, S2591FlowUnits flowUnitTo)
        {
            // Time suffixes are ignored: every rate unit in a family maps to the one factor of its
            // volume unit, in the same table as CubicMetersToMeasurementVolumeEx. The result is
            // the value divided by that factor, so 2 with L_h gives 0.002, and 2 with m3_d gives
            // 2.
            float factor = 0;
            switch (flowUnitTo)
            {
                case S2591FlowUnits.ac_ft_s:
                case S2591FlowUnits.ac_ft_min:
                case S2591FlowUnits.ac_ft_h:
                case S2591FlowUnits.ac_ft_d:
                    factor = 0.000810714F;
                    break;
                case S2591FlowUnits.ac_in_s:
                case S2591FlowUnits.ac_in_min:
                case S2591FlowUnits.ac_in_h:
                case S2591FlowUnits.ac_in_d:
                    factor = 0.009729F;
                    break;
                case S2591FlowUnits.bbl_s:
                case S2591FlowUnits.bbl_min:
                case S2591FlowUnits.bbl_h:
                case S2591FlowUnits.bbl_d:
                    factor = 6.2898F;
                    break;
                case S2591FlowUnits.ft3_s:
                case S2591FlowUnits.ft3_min:
                case S2591FlowUnits.ft3_h:
                case S2591FlowUnits.ft3_d:
                    factor = 35.314667F;
                    break;
                case S2591FlowUnits.gal_s:
                case S2591FlowUnits.gal_min:
                case S2591FlowUnits.gal_h:
                case S2591FlowUnits.gal_d:
                    factor = 264.17206F;
                    break;
                case S2591FlowUnits.Imp_gal_s:
                case S2591FlowUnits.Imp_gal_min:
                case S2591FlowUnits.Imp_gal_h:
                case S2591FlowUnits.Imp_gal_d:
                    factor = 219.96925F;
                    break;
                case S2591FlowUnits.L_s:
                case S2591FlowUnits.L_min:
                case S2591FlowUnits.L_h:
                case S2591FlowUnits.L_d:
                    factor = 1000F;
                    break;
                case S2591FlowUnits.m3_s:
                case S2591FlowUnits.m3_min:
                case S2591FlowUnits.m3_h:
                case S2591FlowUnits.m3_d:
                    factor = 1F;
                    break;
                case S2591FlowUnits.Mgal_d:
                    factor = 0.000264172F;
                    break;
                case S2591FlowUnits.Imp_Mgal_d:
                    factor = 0.00021997F;
                    break;
                case S2591FlowUnits.BigML_d:
                    factor = 0.001F;
                    break;
                case S2591FlowUnits.ml_s:
                case S2591FlowUnits.ml_min:
                case S2591FlowUnits.ml_h:
                case S2591FlowUnits.ml_d:
                    factor = 1000000F;
                    break;
            }

            // With no default case, a unit outside the switch leaves factor at 0. The guard then
            // returns 0 instead of dividing by zero or throwing.
            var res = factor > 0 ? value / factor : 0;
            return res;
        }
        
        /// <summary>
        /// The cubic meters to measurement volume.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="flowUnitFrom">
        /// The flow unit from.
        /// </param>
        /// <returns>
        /// The <see cref="float"/> volume in cubic meters
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// The <see cref="NotSupportedException"/>
        /// </exception>
        public static float MeasurementToCubicMetersVolume(float value, S2591FlowUnits flowUnitFrom)
        {
            // Plain static method, not an extension. Rate units again collapse to their volume
            // unit, and each factor is cubic meters per one of that unit, so the value is
            // multiplied: 3 gal_min gives about 0.011356 m3.
            float factor = 0;
            switch (flowUnitFrom)
            {
                case S2591FlowUnits.ac_ft_s:
                case S2591FlowUnits.ac_ft_min:
                case S2591FlowUnits.ac_ft_h:
                case S2591FlowUnits.ac_ft_d:
                    factor = 1233.48F;
                    break;
                case S2591FlowUnits.ac_in_s:
                case S2591FlowUnits.ac_in_min:
                case S2591FlowUnits.ac_in_h:
                case S2591FlowUnits.ac_in_d:
                    factor = 102.78549F;
                    break;
                case S2591FlowUnits.bbl_s:
                case S2591FlowUnits.bbl_min:
                case S2591FlowUnits.bbl_h:
                case S2591FlowUnits.bbl_d:
                    factor = 0.15916F;
                    break;
                case S2591FlowUnits.ft3_s:
                case S2591FlowUnits.ft3_min:
                case S2591FlowUnits.ft3_h:
                case S2591FlowUnits.ft3_d:
                    factor = 0.028316846F;
                    break;
                case S2591FlowUnits.gal_s:
                case S2591FlowUnits.gal_min:
                case S2591FlowUnits.gal_h:
                case S2591FlowUnits.gal_d:
                    factor = 0.003785412F;
                    break;
                case S2591FlowUnits.Imp_gal_s:
                case S2591FlowUnits.Imp_gal_min:
                case S2591FlowUnits.Imp_gal_h:
                case S2591FlowUnits.Imp_gal_d:
                    factor = 0.00454609F;
                    break;
                case S2591FlowUnits.L_s:
                case S2591FlowUnits.L_min:
                case S2591FlowUnits.L_h:
                case S2591FlowUnits.L_d:
                    factor = 0.001F;
                    break;
                case S2591FlowUnits.m3_s:
                case S2591FlowUnits.m3_min:
                case S2591FlowUnits.m3_h:
                case S2591FlowUnits.m3_d:
                    factor = 1F;
                    break;
                case S2591FlowUnits.Mgal_d:
                    factor = 3785.4119F;
                    break;
                case S2591FlowUnits.Imp_Mgal_d:
                    factor = 4546.09F;
                    break;
                case S2591FlowUnits.BigML_d:
                    // BigML_d is the only unit rejected here, and it is thrown inside the switch
                    // rather than from a default case.
                    throw new NotSupportedException(nameof(flowUnitFrom));
                case S2591FlowUnits.ml_s:
                case S2591FlowUnits.ml_min:
                case S2591FlowUnits.ml_h:
                case S2591FlowUnits.ml_d:
                    factor = 0.000001F;
                    break;
            }

            // With no default case, a unit that no case names leaves factor at 0, so the result is
            // 0 rather than an exception.
            return value * factor;
        }
        /// <summary>
        /// Multiplies cubic meters by the number of totalizer units per cubic meter: 2 m3 gives
        /// 2000 L, or 2,000,000 for both ml and cm3, which share one factor. Unlike the
        /// S2591FlowUnits volume helpers, an unknown unit throws NotSupportedException.
        /// </summary>
        public static float CubicMetersToMeasurementTotalizerVolume(this float value, S258xTotalizerUnit flowUnitTo)
        {
            float factor = 0;
            switch (flowUnitTo)
            {
                case S258xTotalizerUnit.ac_ft:
                    factor = 0.000810714F;
                    break;
                case S258xTotalizerUnit.ac_in:
                    factor = 0.009729F;
                    break;
                case S258xTotalizerUnit.bbl:
                    factor = 6.2898F;
                    break;
                case S258xTotalizerUnit.ml:
                case S258xTotalizerUnit.cm3:
                    factor = 1000000F;
                    break;
                case S258xTotalizerUnit.ft3:
                    factor = 35.314667F;
                    break;
                case S258xTotalizerUnit.gal:
                    factor = 264.17206F;
                    break;
                case S258xTotalizerUnit.Imp_gal:
                    factor = 219.96925F;
                    break;
                case S258xTotalizerUnit.in3:
                    factor = 61023.742F;
                    break;
                case S258xTotalizerUnit.L:
                    factor = 1000F;
                    break;
                case S258xTotalizerUnit.m3:
                    factor = 1F;
                    break;
                case S258xTotalizerUnit.Imp_Mgal:
                    factor = 0.00021997F;
                    break;
                case S258xTotalizerUnit.Mgal:
                    factor = 0.000264172F;
                    break;
                case S258xTotalizerUnit.MillionsOfLiters:
                    factor = 0.001F;
                    break;
                default:
                    throw new NotSupportedException(nameof(flowUnitTo));
            }

            return value * factor;
        }

        /// <summary>
        /// Reverses the table above: each factor is cubic meters per one unit, so 500 L gives 0.5
        /// m3 and 1 Mgal gives 3785.4119 m3. MillionsOfLiters uses 1000, the reciprocal of the
        /// 0.001 above.
        /// </summary>
        public static float MeasurementToCubicMetersTotalizerVolume(this float value, S258xTotalizerUnit totalizerUnitFrom)
        {
            float factor = 0;
            switch (totalizerUnitFrom)
            {
                case S258xTotalizerUnit.ac_ft:
                    factor = 1233.48F;
                    break;
                case S258xTotalizerUnit.ac_in:
                    factor = 102.78549F;
                    break;
                case S258xTotalizerUnit.bbl:
                    factor = 0.15916F;
                    break;
                case S258xTotalizerUnit.ml:
                case S258xTotalizerUnit.cm3:
                    factor = 0.000001F;
                    break;
                case S258xTotalizerUnit.ft3:
                    factor = 0.028316846F;
                    break;
                case S258xTotalizerUnit.gal:
                    factor = 0.003785412F;
                    break;
                case S258xTotalizerUnit.Imp_gal:
                    factor = 0.00454609F;
                    break;
                case S258xTotalizerUnit.in3:
                    factor = 0.000016387F;
                    break;
                case S258xTotalizerUnit.L:
                    factor = 0.001F;
                    break;
                case S258xTotalizerUnit.m3:
                    factor = 1F;
                    break;
                case S258xTotalizerUnit.Imp_Mgal:
                    factor = 4546.09F;
                    break;
                case S258xTotalizerUnit.Mgal:
                    factor = 3785.4119F;
                    break;
                case S258xTotalizerUnit.MillionsOfLiters:
                    factor = 1000F;
                    break;
                default:
                    throw new NotSupportedException(nameof(totalizerUnitFrom));
            }

            return value * factor;
        }

       /// <summary>
        /// Adapter version that converts cuibc meters per second to any ftow unit
        /// </summary>
        /// <param name="value">
        /// Значения физической величины
        /// </param>
        /// <param name="flowUnitTo">
        /// ЕЕдиница измерения на выходе
        /// </param>
        /// <returns>
        /// The <see cref="float"/>
        /// </returns>
        public static float CubicMetersToMeasurementVolumeEx(float value, S2591FlowUnits flowUnitTo)
        {
            // Multiplies by the same per-unit table as CubicMetersToMeasurementVolume, with rate
            // units collapsed to their volume unit, so 2 with L_min gives 2000. With no default
            // case, an unlisted unit gives 0 rather than an exception.
            float factor = 0;
            switch (flowUnitTo)
            {
                case S2591FlowUnits.ac_ft_s:
                case S2591FlowUnits.ac_ft_min:
                case S2591FlowUnits.ac_ft_h:
                case S2591FlowUnits.ac_ft_d:
                    factor = 0.000810714F;
                    break;
                case S2591FlowUnits.ac_in_s:
                case S2591FlowUnits.ac_in_min:
                case S2591FlowUnits.ac_in_h:
                case S2591FlowUnits.ac_in_d:
                    factor = 0.009729F;
                    break;
                case S2591FlowUnits.bbl_s:
                case S2591FlowUnits.bbl_min:
                case S2591FlowUnits.bbl_h:
                case S2591FlowUnits.bbl_d:
                    factor = 6.2898F;
                    break;
                case S2591FlowUnits.ft3_s:
                case S2591FlowUnits.ft3_min:
                case S2591FlowUnits.ft3_h:
                case S2591FlowUnits.ft3_d:
                    factor = 35.314667F;
                    break;
                case S2591FlowUnits.gal_s:
                case S2591FlowUnits.gal_min:
                case S2591FlowUnits.gal_h:
                case S2591FlowUnits.gal_d:
                    factor = 264.17206F;
                    break;
                case S2591FlowUnits.Imp_gal_s:
                case S2591FlowUnits.Imp_gal_min:
                case S2591FlowUnits.Imp_gal_h:
                case S2591FlowUnits.Imp_gal_d:
                    factor = 219.96925F;
                    break;
                case S2591FlowUnits.L_s:
                case S2591FlowUnits.L_min:
                case S2591FlowUnits.L_h:
                case S2591FlowUnits.L_d:
                    factor = 1000F;
                    break;
                case S2591FlowUnits.m3_s:
                case S2591FlowUnits.m3_min:
                case S2591FlowUnits.m3_h:
                case S2591FlowUnits.m3_d:
                    factor = 1F;
                    break;
                case S2591FlowUnits.Mgal_d:
                    factor = 0.000264172F;
                    break;
                case S2591FlowUnits.Imp_Mgal_d:
                    factor = 0.00021997F;
                    break;
                case S2591FlowUnits.BigML_d:
                    factor = 0.001F;
                    break;
                case S2591FlowUnits.ml_s:
                case S2591FlowUnits.ml_min:
                case S2591FlowUnits.ml_h:
                case S2591FlowUnits.ml_d:
                    factor = 1000000F;
                    break;
            }

            return factor * value;
        }
    }
}
