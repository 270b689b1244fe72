/*
 * Loads and saves the whole test configuration held in Program.MeetManager.TaltaniaMeet in two
 * formats: plain XML and a gzip-compressed binary stream. Opening tries XML first and falls back
 * to binary. Saving also writes XML whenever that works and falls back to binary otherwise. Each
 * open mode deserializes into a local object before it closes the current meet and replaces it.
 * Binary reading goes through a binder that refuses types outside a fixed set.
 */
using SyneLin.DataModel;
using SyneLin.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using SyneLin.TranslateResources;

namespace SyneLin.AppActions.Common
{
    public static class csFileManager
    {
        /// <summary>
        /// Permite abrir un archivo donde se almacenan todos los datos de configuración de la prueba.
        /// Compatibilidad con versiones anteriores.
        /// </summary>
        public static bool openTaltaniaMeet(string fileName)
        {
            try
            {
                // A binary file makes the XML load throw, which openTaltaniaTextMode turns into
                // false, so the zip attempt follows.
                if (openTaltaniaTextMode(fileName))
                {
                    return true;
                }
                else if (openTaltaniaZipMode(fileName))
                {
                    return true;
                }
                else
                {
                    // Reached when neither mode returns true, whether the file is absent or
                    // unreadable in both formats; the wait screen is hidden before the message box
                    // appears.
                    csScreenLoadManager.Hide();
                    csAppManager.Show(Strings.MEET_PROGRAM_FileNotExist, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception)
            {
                csScreenLoadManager.Hide();
                csAppManager.Show(Strings.MEET_PROGRAM_ErrorOpen, Strings.APPLICATION_TaltaniaMeet, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        /// <summary>
        /// Returns false for a missing file and for any load or deserialization failure, so the
        /// caller can try the binary format next.
        /// </summary>
        private static bool openTaltaniaTextMode(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // Loading into an XmlDocument makes the whole file parse as XML before
                    // deserialization starts; its OuterXml is then read back from memory.
                    xmlDoc.Load(fileName);

                    csMeetMain taltaniaMeetLocal;
                    using (TextReader reader = new StringReader(xmlDoc.OuterXml))
                    using (XmlTextReader treader = new XmlTextReader(reader))
                    {
                        XmlSerializer s = new XmlSerializer(typeof(csMeetMain));
                        taltaniaMeetLocal = (csMeetMain)s.Deserialize(treader);
                    }

                    // The current meet is closed only after deserialization has succeeded, so a
                    // file that cannot be read leaves the open meet in place.
                    csToolbarManager.forceCloseMeet();
                    Program.MeetManager.TaltaniaMeet = taltaniaMeetLocal;
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool openTaltaniaZipMode(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    csMeetMain taltaniaMeetLocal;
                    using (FileStream fs = new FileStream(fileName, FileMode.Open))
                    using (GZipStream stream = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        // Every type name in the stream is checked by MeetFileBinder before an
                        // object of that type is created; a refused type throws, and this method
                        // then returns false.
                        bf.Binder = new MeetFileBinder();

                        taltaniaMeetLocal = (csMeetMain)bf.Deserialize(stream);
                    }

                    // As in text mode, the meet is replaced only once the whole stream has been
                    // deserialized.
                    csToolbarManager.forceCloseMeet();
                    Program.MeetManager.TaltaniaMeet = taltaniaMeetLocal;

                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool saveTaltaniaMeetZipMode(string meetFileName)
        {
            try
            {
                if (File.Exists(meetFileName))
                {
                    File.Delete(meetFileName);
                }

                BinaryFormatter binaryFormat = new BinaryFormatter();

                Stream outputStream = new FileStream(meetFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                GZipStream zipStream = new GZipStream(outputStream, CompressionMode.Compress);
                binaryFormat.Serialize(zipStream, Program.MeetManager.TaltaniaMeet);

                // The gzip stream is closed first so its remaining compressed data is written
                // before the file stream closes.
                zipStream.Close();
                outputStream.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool saveTaltaniaMeetTextMode(string meetFileName)
        {
            try
            {
                XmlSerializer writer = new XmlSerializer(typeof(csMeetMain));

                if (File.Exists(meetFileName))
                {
                    File.Delete(meetFileName);
                }

                TextWriter textWriter = new StreamWriter(meetFileName);

                writer.Serialize(textWriter, Program.MeetManager.TaltaniaMeet);

                textWriter.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool saveTaltaniaMeet(string meetFileName)
        {
            try
            {
                // The wait screen stays up during both attempts, and every exit path hides it, the
                // catch included.
                csScreenLoadManager.loadSplashScreen((int)csScreenLoadManager.SCREEN_TYPE.wait);

                // Text mode comes first, so the binary format is written only when XML
                // serialization fails; opening accepts either format.
                if (saveTaltaniaMeetTextMode(meetFileName))
                {
                    csScreenLoadManager.Hide();
                    return true;
                }
                else if (saveTaltaniaMeetZipMode(meetFileName))
                {
                    csScreenLoadManager.Hide();
                    return true;
                }
                else
                {
                    csScreenLoadManager.Hide();
                    return false;
                }
            }
            catch (Exception)
            {
                csScreenLoadManager.Hide();
                return false;
            }
        }

        /// <summary>
        /// A binary meet file may hold only the types a saved meet holds: the program's own, their
        /// lists and plain values. Any other type refuses the file before it is made.
        /// </summary>
        private class MeetFileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing true makes an unresolvable name throw instead of returning null, so
                // isMeetType never receives null.
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                if (!isMeetType(type))
                {
                    throw new SerializationException(typeName);
                }
                return type;
            }

            private static bool isMeetType(Type type)
            {
                // Arrays are judged by their element type: int[] passes because int is primitive,
                // and an array of one of the program's types passes by the assembly rule.
                if (type.IsArray)
                {
                    return isMeetType(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    Type generic = type.GetGenericTypeDefinition();
                    // Only List<> and BindingList<> are accepted, and each type argument is
                    // checked in turn: List<string> passes, while Dictionary<string, int> is
                    // refused because its definition is neither.
                    return (generic == typeof(List<>) || generic == typeof(BindingList<>)) && type.GetGenericArguments().All(isMeetType);
                }
                // Types from the program's own assembly, including its enums, pass. Decimal, or an
                // enum from another assembly, is refused because it is neither primitive nor one
                // of the three named types.
                return type.Assembly == typeof(csMeetMain).Assembly || type.IsPrimitive || type == typeof(string) || type == typeof(DateTime) || type == typeof(TimeSpan);
            }
        }
    }
}
