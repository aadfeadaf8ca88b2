/*
 * Tests CommunicationSetting. LoadSettings copies values from a settings object, round-tripped
 * through XmlSerializer, into a fresh definition, and Equals compares groups, values and chosen
 * list items.
 */
namespace CommLayerInterface.Tests
{
    using System.IO;
    using System.Xml.Serialization;

    using Xunit;

    public class CommunicationSettingTests
    {
        /// <summary>
        /// Builds a fresh definition on each call: one Serial group with a string Port set to COM1
        /// and a Baud list offering 9600 and 19200, with nothing chosen.
        /// </summary>
        private static CommunicationSetting Definition()
        {
            var port = new ItemValue { Name = "Port", Value = "COM1", ItemType = SettingsType.String };
            var baud = new ItemValue
                           {
                               Name = "Baud",
                               ItemType = SettingsType.List,
                               Items = new[] { new ItemValue { Value = "9600" }, new ItemValue { Value = "19200" } }
                           };
            return new CommunicationSetting { Groups = new[] { new SettingsGroup { Name = "Serial", Values = new[] { port, baud } } } };
        }

        [Fact]
        public void LoadSettings_TakesSavedValuesIntoDefinition()
        {
            var saved = Definition();
            saved.Groups[0].Values[0].Value = "COM3";
            saved.Groups[0].Values[1].ChosenValue = saved.Groups[0].Values[1].Items[1];
            // Round-tripping through XML gives loaded its own new objects, so loading cannot
            // depend on references shared with the definition.
            var serializer = new XmlSerializer(typeof(CommunicationSetting));
            var writer = new StringWriter();
            serializer.Serialize(writer, saved);
            var loaded = (CommunicationSetting)serializer.Deserialize(new StringReader(writer.ToString()));

            var definition = Definition();
            Assert.True(definition.LoadSettings(loaded));
            Assert.Equal("COM3", definition.Groups[0].Values[0].Value);
            // Assert.Same shows that the chosen value ends up as the definition's own second Items
            // entry, not the deserialized copy.
            Assert.Same(definition.Groups[0].Values[1].Items[1], definition.Groups[0].Values[1].ChosenValue);

            // Three values against the definition's two make LoadSettings return false.
            loaded.Groups[0].Values = new[] { new ItemValue(), new ItemValue(), new ItemValue() };
            Assert.False(Definition().LoadSettings(loaded));
        }

        [Fact]
        public void Equals_ComparesGroupsValuesAndChosenItems()
        {
            Assert.Equal(Definition(), Definition());

            var otherValue = Definition();
            otherValue.Groups[0].Values[0].Value = "COM2";
            Assert.NotEqual(Definition(), otherValue);

            var chosen = Definition();
            chosen.Groups[0].Values[1].ChosenValue = chosen.Groups[0].Values[1].Items[0];
            var otherChosen = Definition();
            otherChosen.Groups[0].Values[1].ChosenValue = otherChosen.Groups[0].Values[1].Items[1];
            // Both choose from equal item lists, so only the different choice, 9600 against 19200,
            // makes them unequal.
            Assert.NotEqual(chosen, otherChosen);
        }
    }
}
