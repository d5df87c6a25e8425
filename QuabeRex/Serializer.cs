/*
 * Saves and loads a schedule, the list of sent schedules and an EvidenceOfSchedules object as
 * binary files with BinaryFormatter. Every load installs the nested binder, which maps stored type
 * names to types of the running assembly. It rewrites names carrying "QuabeRex 2", rejects that
 * assembly at versions with a major part below 2 or a minor part below 1, and throws for any
 * resolved type outside an allowed set. The history methods handle file errors themselves: a
 * missing file or folder gives an empty list on load, and on save creates the folder or file and
 * retries. The other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace QuabeRex
{
    public class Serializer
    {


        /// <summary>
        /// Supplies the localized texts for the two history methods' error boxes, looked up with
        /// the language passed to the constructor.
        /// </summary>
        private Languages languageClass = new Languages();
        private string language = "";

        public string ApplicationName
        {
            get
            {
                return applicationName;
            }

            set
            {
                applicationName = value;
            }
        }

        private string applicationName = "";


        public Serializer(string language, string applicationName)
        {
            this.applicationName = applicationName;
            this.language = language;
        }
        /// <summary>
        /// FileMode.Create overwrites an existing file. Open, serialize and close errors all
        /// propagate to the caller.
        /// </summary>
        public void serializeSchedule(string filename, Schedule schedule)
        {
            Stream writer = File.Open(filename, FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            serializer.Serialize(writer, schedule);

            writer.Close();
        }

        /// <summary>
        /// Every deserialization in this class goes through this binder. BinaryFormatter calls
        /// BindToType for each type recorded in the stream, and an exception here aborts the whole
        /// load.
        /// </summary>
        sealed class typeconvertor: SerializationBinder
        {
            /// <summary>
            /// A null type is returned unchanged, leaving the outcome to BinaryFormatter. A
            /// non-null type outside the allowed set throws.
            /// </summary>
            private static Type checkedType(Type type)
            {
                if (type != null && !isAllowedType(type))
                {
                    throw new SerializationException("Type not allowed");
                }
                return type;
            }

            /// <summary>
            /// Arrays are judged by their element type. Closed generics are judged by every
            /// argument and then by their definition. Example: List&lt;Schedule&gt; passes because
            /// Schedule comes from the executing assembly and List&lt;&gt; sits in the core
            /// library's System.Collections.Generic. Dictionary&lt;string, Action&gt; fails because
            /// Action is neither listed nor in that namespace.
            /// </summary>
            private static bool isAllowedType(Type type)
            {
                if (type.IsArray) return isAllowedType(type.GetElementType());
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!isAllowedType(argument)) return false;
                    }
                    type = type.GetGenericTypeDefinition();
                }
                // Any type from this program's own assembly is accepted unless it is a delegate
                // type.
                if (type.Assembly == Assembly.GetExecutingAssembly()) return !typeof(Delegate).IsAssignableFrom(type);
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(System.Drawing.Point)) return true;
                return type.Assembly == typeof(object).Assembly && type.Namespace == "System.Collections.Generic";
            }

            /// <summary>
            /// When the assembly name carries the "QuabeRex 2, Version" text, the version is
            /// checked first and the type is rebound to the running assembly. Otherwise only the
            /// type name is rewritten when it contains that text. Any case that falls through
            /// resolves the names as stored.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {

                Type returntype = null;
                

                if (assemblyName.Contains("QuabeRex 2, Version"))
                {
                    string[] names = assemblyName.Split(Convert.ToChar(","));
                    if (names.Length > 1)
                    {
                        string[] vnames = names[1].Split(Convert.ToChar("="));
                        if (vnames.Length > 1)
                        {
                            string[] versionNumbers = vnames[1].Split(Convert.ToChar("."));
                            if (versionNumbers.Length == 4)
                            {
                                int majorVersion; 
                                if (int.TryParse(versionNumbers[0], out majorVersion))
                                {
                                    if (majorVersion < 2)
                                    {
                                        throw new SerializationException("Older version loaded");
                                    }
                                    else
                                    {
                                        int minorVersion;
                                        if (int.TryParse(versionNumbers[1], out minorVersion))
                                        {
                                            if (minorVersion < 1)
                                            {
                                                throw new SerializationException("Older version loaded");
                                            }
                                            else
                                            {
                                                if (assemblyName.Contains("QuabeRex 2"))
                                                {
                                                    // The stored assembly is replaced by the running
                                                    // assembly's full name, and every "QuabeRex 2" in
                                                    // the type name becomes "ecs" before the lookup. The
                                                    // result still goes through the allowed-type check.
                                                    assemblyName = System.Reflection.Assembly.GetExecutingAssembly().FullName;
                                                    typeName = typeName.Replace("QuabeRex 2", "ecs");
                                                    returntype = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                                                    return checkedType(returntype);
                                                }
                                                else
                                                {
                                                    return null;
                                                }
                                            
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                else
                {
                    // The assembly name lacks the version text, but the type name contains
                    // "QuabeRex 2", as can happen in generic names that embed their argument
                    // types. Each occurrence is rewritten and the stored assembly name is kept.
                    if (typeName.Contains("QuabeRex 2"))
                    {
                        typeName = typeName.Replace("QuabeRex 2", "ecs");
                        returntype = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                        return checkedType(returntype);
                    }
                }




                // Reached when the version text did not parse or had another shape, or when
                // neither name carried the rewrite text. The names are then looked up exactly as
                // stored.
                if (returntype == null)
                {
                    returntype = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                }
                return checkedType(returntype);


            }
            



           

        }

        /// <summary>
        /// There is no error handling. A missing file, a binder exception or a root object that is
        /// not a Schedule (InvalidCastException on the cast) all propagate to the caller.
        /// </summary>
        public Schedule deSerializeSchedule(string filename)
        {
            Schedule schedule1;
            Stream reader = File.Open(filename, FileMode.Open);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            deserializer.Binder = new typeconvertor();
            schedule1 = (Schedule)deserializer.Deserialize(reader);
            reader.Close();
            return schedule1;
        }

        public void serializeHistoryOfSentSchedules(string filename, List<Schedule> historyOfSentSchedules)
        {
            Stream writer = null;
            try
            {
                // File.Create overwrites an existing history file with the whole list each time.
                writer = File.Create(filename);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                serializer.Serialize(writer, historyOfSentSchedules);

                writer.Close();
            }
            catch (FileNotFoundException)
            {
                // On a missing file, this creates the fixed history file under the
                // application-data folder and then calls this method again with the same filename.
                File.Create(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SEAK\\ECS\\history.dat");
                serializeHistoryOfSentSchedules(filename, historyOfSentSchedules);
                return;
            }
            catch (DirectoryNotFoundException)
            {
                // A missing folder makes this create the fixed folder under the application-data
                // folder, then retry with the same filename.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SEAK\\ECS");
                serializeHistoryOfSentSchedules(filename, historyOfSentSchedules);
                return;
            }
            catch
            {
                // Any other failure is shown to the user and swallowed, so the caller cannot tell
                // that the save did not happen.
                MessageBox.Show(languageClass.getMessageForUnexpectedProblemDuringSavingScheduleToHistory(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// A missing file or folder, for example before anything was ever saved, yields an empty
        /// list rather than an error.
        /// </summary>
        public List<Schedule> deSerializeHistoryOfSentSchedules(string filename)
        {
            try
            {
                List<Schedule> schedulesHandler;
                Stream reader = File.Open(filename, FileMode.Open);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                deserializer.Binder = new typeconvertor();
                schedulesHandler = (List<Schedule>)deserializer.Deserialize(reader);
                reader.Close();
                return schedulesHandler;
            }
            catch (FileNotFoundException)
            {
                return new List<Schedule>();
            }
            catch (DirectoryNotFoundException)
            {
                return new List<Schedule>();
            }
            catch
            {
                // This also catches binder exceptions such as "Older version loaded" and cast
                // failures. The user sees the message box and the caller gets an empty list.
                MessageBox.Show(languageClass.getMessageForUnexpectedProblemDuringOpeningOfSentHistory(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<Schedule>();
            }
        }


        /// <summary>
        /// Overwrites the target file. Errors propagate to the caller.
        /// </summary>
        public void serializeEvidenceOfSchedules(string filename, EvidenceOfSchedules evidenceOfSchedules)
        {
            Stream writer = File.Create(filename);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            serializer.Serialize(writer, evidenceOfSchedules);

            writer.Close();
        }

        /// <summary>
        /// Loads through the same binder as the other loaders and has no error handling, so file,
        /// binder and cast errors reach the caller.
        /// </summary>
        public EvidenceOfSchedules deSerializeEvidenceOfSchedules(string filename)
        {
            EvidenceOfSchedules evidenceOfScheduleHandler;
            Stream reader = File.Open(filename, FileMode.Open);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            deserializer.Binder = new typeconvertor();
            evidenceOfScheduleHandler = (EvidenceOfSchedules)deserializer.Deserialize(reader);
            reader.Close();
            return evidenceOfScheduleHandler;
        }


    }

}
