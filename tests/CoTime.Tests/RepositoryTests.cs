/*
 * Tests the generic Repository with Act items: events on add, attribute-style XML on save and
 * ordered read-back. It also covers refusal of duplicates and the loading of empty or damaged
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CoTime.DataAccess;
using CoTime.Model;
using Xunit;

namespace CoTime.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void ActsAreSavedAsAttributesAndReadBack()
        {
            string file = Path.GetTempFileName();
            var repository = new Repository<Act>(file);
            var added = new List<Act>();
            // ItemAdded fires once per AddItem and hands over the same instance that was added.
            repository.ItemAdded += (sender, e) => added.Add(e.NewItem);
            var act = new Act(ActType.AddExte, new DateTime(2026, 3, 4, 10, 0, 0));
            repository.AddItem(act);
            repository.AddItem(new Act(ActType.Done, new DateTime(2026, 3, 4, 11, 0, 0)));
            repository.Save();

            Assert.Equal(2, added.Count);
            Assert.Same(act, added[0]);
            // Each Act is expected as one element carrying its type name and its time, written
            // without an offset, as attributes.
            Assert.Contains("<Act Type=\"AddExte\" Time=\"2026-03-04T10:00:00\" />", File.ReadAllText(file));
            // A fresh repository on the same file loads the items in the order they were added.
            List<Act> acts = new Repository<Act>(file).GetItems();
            Assert.Equal(ActType.AddExte, acts[0].ActType);
            Assert.Equal(ActType.Done, acts[1].ActType);
            Assert.Equal(new DateTime(2026, 3, 4, 11, 0, 0), acts[1].Time);
        }

        [Fact]
        public void DuplicateItemIsRefused()
        {
            var repository = new Repository<Act>(Path.GetTempFileName());
            var act = new Act(ActType.AddInte, DateTime.Now);
            repository.AddItem(act);

            // Adding the same instance twice throws.
            Assert.Throws<ArgumentException>(() => repository.AddItem(act));
        }

        [Fact]
        public void DamagedFileThrowsAndEmptyFileGivesNoItems()
        {
            string damaged = Path.GetTempFileName();
            File.WriteAllText(damaged, "<ArrayOfAct><Act Type=");

            // GetTempFileName creates a zero-byte file, which loads as no items, while truncated
            // XML makes the constructor itself throw.
            Assert.Empty(new Repository<Act>(Path.GetTempFileName()).GetItems());
            Assert.Throws<InvalidOperationException>(() => new Repository<Act>(damaged));
        }
    }
}
