/*
 * Tests nested edits on Person and the behaviour of TipOfTheDayItem. The edit test checks that
 * each CancelEdit rolls back one level and that ApplyEdit keeps values. The item test checks
 * change notification, cloning and an XML round trip.
 */
using System.IO;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Windows.TipOfTheDay;
using Xunit;

namespace Catel.Tests
{
    public class Person : UndoableObjectImpl
    {
        /// <summary>
        /// Name raises no notification itself, so the PropertyChanged expected on CancelEdit must
        /// come from the base class.
        /// </summary>
        public string Name { get; set; }
    }

    public class Tests
    {
        [Fact]
        public void CancelEditGivesBackEachLevelAndApplyEditKeeps()
        {
            var person = new Person { Name = "a" };
            person.BeginEdit();
            person.Name = "b";
            // A second BeginEdit while one is open still succeeds, which nests the edits.
            Assert.True(person.BeginEdit());
            person.Name = "c";
            // Cancelling the inner edit only goes back to "b", the value held when it began.
            Assert.PropertyChanged(person, "Name", () => person.CancelEdit());
            Assert.Equal("b", person.Name);
            person.CancelEdit();
            Assert.Equal("a", person.Name);
            person.BeginEdit();
            person.Name = "d";
            person.ApplyEdit();
            Assert.Equal("d", person.Name);
            // After ApplyEdit no edit is open, so both calls report false.
            Assert.False(person.CancelEdit());
            Assert.False(person.ApplyEdit());
        }

        [Fact]
        public void TipRaisesOnSameValueClonesAndGoesThroughXml()
        {
            var item = new TipOfTheDayItem { Title = "t", Description = "d" };
            // Assigning the unchanged value must still raise the event.
            Assert.PropertyChanged(item, "Title", () => item.Title = "t");
            ((TipOfTheDayItem)item.Clone()).Title = "u";
            Assert.Equal("t", item.Title);

            var serializer = new XmlSerializer(typeof(TipOfTheDayItem));
            var writer = new StringWriter();
            serializer.Serialize(writer, item);
            // Both values must be written as elements, with Title before Description.
            Assert.Matches("<Title>t</Title>\\s*<Description>d</Description>", writer.ToString());
            item = (TipOfTheDayItem)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal("d", item.Description);
        }
    }
}
