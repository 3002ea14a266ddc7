/*
 * Tests the task and note model without a database or display. They check that the completion flag
 * and the completion date follow each other, how comma-separated tags are split, cloning under a
 * fresh local id, the formatted due date and time, and Unix-seconds dates through the JSON
 * converter.
 */
using System;
using System.Collections.Generic;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;
using Newtonsoft.Json;
using Xunit;

namespace DesktopTodo2.Tests
{
    public class ModelTests
    {
        [Fact]
        public void CompletionFlagAndDateDriveEachOther()
        {
            var task = new Task();
            Assert.False(task.Completed);
            // Setting the flag stamps a completion date other than the epoch, and setting the date
            // back to the epoch reads as not completed, so the epoch means unset.
            task.Completed = true;
            Assert.NotEqual(UnixDateTimeHelper.UnixEpoch, task.CompletionDate);
            task.CompletionDate = UnixDateTimeHelper.UnixEpoch;
            Assert.False(task.Completed);
        }

        [Fact]
        public void TagsSplitOnCommasTrimmedWithoutEmptyOnes()
        {
            // The pieces are trimmed, and the blank ones (between the double comma and after the
            // last comma) are dropped, leaving two tags in their written order.
            var task = new Task { Tag = " work, home,,  " };
            Assert.Equal(new List<string> { "work", "home" }, task.SplitTags());
        }

        [Fact]
        public void CloneCopiesFieldsUnderANewLocalId()
        {
            var task = new Task { Title = "a", Priority = 2, Repeat = "DAILY", DueDate = new DateTime(2026, 3, 2) };
            var copy = task.Clone();
            // The copy's id differs from the original's and is a GUID, the form a local id takes.
            Assert.NotEqual(task.Id, copy.Id);
            Assert.True(Util.IsGUID(copy.Id));
            Assert.Equal("a", copy.Title);
            Assert.Equal("High", copy.PriorityString);
            Assert.Equal(task.DueDate, copy.DueDate);
        }

        [Fact]
        public void DateTimeStringsLeaveOutUnsetParts()
        {
            var task = new Task();
            Assert.Equal("", task.DueDateTimeString);
            // With no due date the string is empty, and with only a date it is the short date with
            // no time part.
            task.DueDate = new DateTime(2026, 3, 2);
            Assert.Equal(task.DueDate.ToShortDateString(), task.DueDateTimeString);
            // The due time sits on the epoch day, and only its time of day (14:00) is joined to
            // the due date.
            task.DueTime = UnixDateTimeHelper.UnixEpoch.AddHours(14);
            Assert.Equal(new DateTime(2026, 3, 2, 14, 0, 0), task.DueDateTime);
        }

        [Fact]
        public void UnixTimeRoundTripsThroughTheJsonConverter()
        {
            // 86400 seconds is one day, so 1970-01-02 gives 86400, and the JSON number 86400 reads
            // back as that date, while "completed":0 reads as false.
            Assert.Equal(86400, UnixDateTimeHelper.ToUnixTime(new DateTime(1970, 1, 2)));
            var task = JsonConvert.DeserializeObject<Task>("{\"id\":\"42\",\"title\":\"t\",\"duedate\":86400,\"completed\":0}");
            Assert.Equal(new DateTime(1970, 1, 2), task.DueDate);
            Assert.False(task.Completed);
            // Serializing writes the date back as seconds and keeps the non-GUID id "42".
            string json = JsonConvert.SerializeObject(task);
            Assert.Contains("\"duedate\":86400", json);
            Assert.Contains("\"id\":\"42\"", json);
            // A local (GUID) id is left out so that the server assigns one.
            Assert.DoesNotContain("\"id\"", JsonConvert.SerializeObject(new Note()));
        }
    }
}
