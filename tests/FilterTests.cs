/*
 * Checks, with xUnit facts, how string-contains filters decide rows alone and when joined in a
 * CompositeFilterDescription, which passes a row only if every member passes it. The tests call
 * SatisfiesFilter directly, so they need no grid or window.
 */
using Telerik.Windows.Data;
using Xunit;

namespace ProgrammaticFilter.Tests
{
    public class FilterTests
    {
        private static StringContainsFilterDescription Filter(string propertyName, string filterValue)
        {
            return new StringContainsFilterDescription() { PropertyName = propertyName, FilterValue = filterValue };
        }

        [Fact]
        public void CompositeAsWindow1JoinsItKeepsOnlyRowsThatPassBothFiltersWhateverTheirCase()
        {
            // Window1 adds the sender filter first and the subject filter second; the Filter
            // button gives them these values.
            CompositeFilterDescription composite = new CompositeFilterDescription();
            composite.FilterDescriptions.Add(Filter("Sender", "jerry@cartoons.example"));
            composite.FilterDescriptions.Add(Filter("Subject", "Cats are cool"));

            // Passes although sender and subject differ in case from the filter values; each of
            // the next two rows fails just one of the two filters, so one failing member rejects
            // the whole row.
            Assert.True(composite.SatisfiesFilter(new Message() { Sender = "JERRY@cartoons.example", Subject = "why cats ARE COOL", Size = 100 }));
            Assert.False(composite.SatisfiesFilter(new Message() { Sender = "jerry@cartoons.example", Subject = "Mice are cool", Size = 100 }));
            Assert.False(composite.SatisfiesFilter(new Message() { Sender = "tom@cartoons.example", Subject = "Cats are cool", Size = 100 }));
        }

        [Fact]
        public void EmptyFilterValueMatchesEveryRow()
        {
            Message noSender = new Message() { Sender = null, Subject = "Cats are cool" };
            // The row's Sender is null here, so the pass holds even when the filtered property has
            // no value.
            Assert.True(Filter("Sender", null).SatisfiesFilter(noSender));
            Assert.True(Filter("Subject", "").SatisfiesFilter(noSender));
        }

        [Fact]
        public void EmptyPropertyValueNeverMatchesASetFilterValue()
        {
            Assert.False(Filter("Sender", "jerry").SatisfiesFilter(new Message() { Sender = null }));
            Assert.False(Filter("Sender", "jerry").SatisfiesFilter(new Message() { Sender = "" }));
        }
    }
}
