/*
 * Builds a settings definition, changes a copy, writes that copy to a temporary XML file with
 * XmlSerializer and reads it back into a fresh definition through LoadSettings, then prints the
 * merged values and whether they equal the saved copy. It then prints two memory bank conversions
 * and sorts three scheduled messages, printing each one's read and command checks.
 */
namespace CommLayerInterface.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary> Uses the library as a caller would. </summary>
    public static class Program
    {
        /// <summary> Builds the settings definition. </summary>
        /// <returns> One group with a string item and a list item. </returns>
        private static CommunicationSetting Definition()
        {
            var port = new ItemValue { Name = "Port", Value = "COM1", ItemType = SettingsType.String };
            // Baud is a list item: its Items are the allowed options and ChosenValue marks the
            // selection.
            var baud = new ItemValue { Name = "Baud", ItemType = SettingsType.List };
            baud.Items = new[] { new ItemValue { Value = "9600" }, new ItemValue { Value = "19200" } };
            return new CommunicationSetting { Groups = new[] { new SettingsGroup { Name = "Serial", Values = new[] { port, baud } } } };
        }

        /// <summary> Runs the example. </summary>
        public static void Main()
        {
            CommunicationSetting saved = Definition();
            // Both edits make the saved copy differ from a fresh definition ("COM1", no chosen
            // baud), so the output shows whether the load carried them over.
            saved.Groups[0].Values[0].Value = "COM3";
            // Items[1] is the "19200" option.
            saved.Groups[0].Values[1].ChosenValue = saved.Groups[0].Values[1].Items[1];
            var serializer = new XmlSerializer(typeof(CommunicationSetting));
            string file = Path.Combine(Path.GetTempPath(), "CommLayerInterface.Example.xml");
            using (FileStream stream = File.Create(file))
            {
                serializer.Serialize(stream, saved);
            }

            // A fresh definition, so any non-default value printed below came through
            // LoadSettings.
            CommunicationSetting merged = Definition();
            using (FileStream stream = File.OpenRead(file))
            {
                Console.WriteLine($"LoadSettings: {merged.LoadSettings((CommunicationSetting)serializer.Deserialize(stream))}");
            }

            // Runs only after the read stream's using block has closed the file.
            File.Delete(file);
            // The null-conditional guards a ChosenValue that Definition never sets and the load
            // may leave null.
            Console.WriteLine($"Port = {merged.Groups[0].Values[0].Value}, Baud = {merged.Groups[0].Values[1].ChosenValue?.Value}");
            Console.WriteLine($"Merged definition equals saved copy: {merged.Equals(saved)}");

            Console.WriteLine($"Sub memory bank 48642 -> memory bank {MemoryBankConverter.ConvertMemorybankNumber(48642, true, false)}");
            Console.WriteLine($"Memory bank 51201 -> sub memory bank {MemoryBankConverter.ConvertMemorybankNumber(51201, false, false)}");

            DateTime now = DateTime.Now;
            var messages = new List<CommunicationMessage>
                               {
                                   new CommunicationMessage { Type = MessageType.DaliCommand, ScheduleTime = now.AddSeconds(2) },
                                   new CommunicationMessage { Type = MessageType.ReadLogging, ScheduleTime = now },
                                   new CommunicationMessage { Type = MessageType.Info, ScheduleTime = now.AddSeconds(1) }
                               };
            // List.Sort without a comparer uses CommunicationMessage's own comparison and throws
            // InvalidOperationException if the type has none.
            messages.Sort();
            foreach (CommunicationMessage message in messages)
            {
                Console.WriteLine($"{message.ScheduleTime:HH:mm:ss} {message.Type}: read {message.IsReadMessage()}, command {message.IsCommandMessage()}");
            }
        }
    }
}
