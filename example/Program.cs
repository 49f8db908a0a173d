/*
 * Command-line example that loads a task file and adds each further argument as a task, titled by
 * that argument and added through a command object. It then saves and reopens the file in a fresh
 * repository to print every task's remaining pomodoros.
 */
using System;
using System.Linq;
using CoTime.DataAccess;
using CoTime.Model;
using CoTime.ViewModel;

namespace CoTime.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without a file path there is nothing to load, so it prints usage and exits with 1.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: CoTime.Example.exe TASK_FILE [TITLE...]");
                return 1;
            }

            var repository = new TaskRepository(args[0]);
            repository.TaskAdded += (sender, e) => Console.WriteLine("added: {0}", e.NewTask.Title);

            var addTask = new CommandViewModel("Add task",
                new RelayCommand(title => repository.AddTask(new Task { Title = (string)title })));
            foreach (string title in args.Skip(1))
            {
                addTask.Command.Execute(title);
            }
            repository.Save();

            foreach (Task task in new TaskRepository(args[0]).GetTasks())
            {
                Console.WriteLine("{0}: {1} pomodoros remaining", task.Title, task.Score.RemainingPomos);
            }
            return 0;
        }
    }
}
