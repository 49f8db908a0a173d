/*
 * Tests TaskRepository: tasks with scores and acts survive a save and reload, and null or repeated
 * tasks are refused. Missing or empty files load as empty, while a damaged one throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CoTime.DataAccess;
using CoTime.Model;
using Xunit;

// the repositories share one log file, which a test counts the lines of
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CoTime.Tests
{
    public class TaskRepositoryTests
    {
        [Fact]
        public void TasksAreSavedAndReadBack()
        {
            string file = Path.GetTempFileName();
            var repository = new TaskRepository(file);
            var added = new List<Task>();
            repository.TaskAdded += (sender, e) => added.Add(e.NewTask);
            // Score = { ... } sets properties on the Score the Task already creates, rather than
            // replacing it.
            var write = new Task { Title = "Write report", Score = { EstiPomos = 4, UsedPomos = 1, AbanPomos = 2 } };
            write.Acts.Add(new Act(ActType.AddPomo, new DateTime(2026, 1, 2, 9, 30, 0)));
            var plan = new Task { Title = "Plan week", Score = { EstiPomos = 2, InteIntes = 1, ExteIntes = 3 } };
            repository.AddTask(write);
            repository.AddTask(plan);
            repository.Save();

            // TaskAdded is expected to fire once per task, in call order.
            Assert.Equal(new[] { write, plan }, added);
            List<Task> tasks = new TaskRepository(file).GetTasks();
            Assert.Equal(new[] { "Write report", "Plan week" }, tasks.ConvertAll(t => t.Title));
            // Abandoned pomodoros do not count against the estimate: 4 estimated minus 1 used
            // leaves 3.
            Assert.Equal(3, tasks[0].Score.RemainingPomos);
            Assert.Equal(2, tasks[0].Score.AbanPomos);
            Assert.Equal(ActType.AddPomo, tasks[0].Acts[0].ActType);
            Assert.Equal(new DateTime(2026, 1, 2, 9, 30, 0), tasks[0].Acts[0].Time);
            Assert.Equal(1, tasks[1].Score.InteIntes);
            Assert.Equal(3, tasks[1].Score.ExteIntes);
            // A task saved with no acts reads back with an empty list, not null.
            Assert.Empty(tasks[1].Acts);
        }

        [Fact]
        public void NullAndDuplicateTasksAreRefused()
        {
            var repository = new TaskRepository(Path.GetTempFileName());
            var task = new Task { Title = "Once" };
            repository.AddTask(task);

            Assert.Throws<ArgumentNullException>(() => repository.AddTask(null));
            Assert.Throws<ArgumentException>(() => repository.AddTask(task));
            // The refused calls leave the first task as the only one held.
            Assert.Single(repository.GetTasks());
        }

        [Fact]
        public void MissingOrEmptyFileGivesNoTasksAndIsLoggedButDamagedFileThrows()
        {
            string log = Path.Combine(Config.AppPath, "CoTime.log");
            // A random name in the temp folder that is never created, unlike GetTempFileName,
            // which makes a zero-byte file.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string damaged = Path.GetTempFileName();
            File.WriteAllText(damaged, "<ArrayOfTask><Task><Title>Keep");
            // Deleting the log first lets the line count cover only this test's repositories.
            File.Delete(log);

            Assert.Empty(new TaskRepository(missing).GetTasks());
            Assert.Empty(new TaskRepository(Path.GetTempFileName()).GetTasks());
            Assert.Throws<InvalidOperationException>(() => new TaskRepository(damaged));
            // Exactly two log lines are expected after the three constructions.
            Assert.Equal(2, File.ReadAllLines(log).Length);
        }
    }
}
