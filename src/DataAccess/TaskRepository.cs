/*
 * Keeps an in-memory list of Task objects backed by one XML file. The constructor loads the list,
 * AddTask and SetTask change it, and Save writes the whole list back; nothing reaches the file
 * until Save is called. AddTask raises TaskAdded after adding, with TaskAddedEventArgs carrying
 * the new task to handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System.Xml;
using System.Xml.Serialization;

using CoTime.Model;
using CoTime.ServiceContracts;
using CoTime.ServiceImpl;

namespace CoTime.DataAccess
{
    public class TaskRepository
    {
        #region Ctor
        private TaskRepository() { }

        public TaskRepository(string taskFile)
            : this()
        {
            this._file = taskFile;
            // Loading happens in the constructor, so a non-empty file that fails to parse throws
            // here and no repository is built.
            this._tasks = LoadTasks();
        }

        #endregion

        static readonly ILogger logger = new Logger();

        readonly string _file;
        readonly List<Task> _tasks;

        #region Events

        public event EventHandler<TaskAddedEventArgs> TaskAdded;

        #endregion

        #region Public Methods

        public void AddTask(Task task)
        {
            if (task == null)
                throw new ArgumentNullException("task");
            // Contains relies on Task's equality, and a duplicate throws rather than being
            // silently ignored.
            if (!this._tasks.Contains(task))
            {
                this._tasks.Add(task);

                // Fires only after the add, so handlers that call GetTasks already see the new
                // task.
                if (this.TaskAdded != null)
                    this.TaskAdded(this, new TaskAddedEventArgs(task));
            }
            else
            {
                throw new ArgumentException("duplicate task");
            }
        }

        public void SetTask(List<Task> tasks)
        {
            // Replaces the contents without the null or duplicate checks of AddTask and without
            // raising TaskAdded.
            this._tasks.Clear();
            this._tasks.AddRange(tasks);
        }

        public bool ContainsTask(Task task)
        {
            if (task == null)
                throw new ArgumentNullException("task");
            return this._tasks.Contains(task);
        }

        public List<Task> GetTasks()
        {
            // Shallow copy: callers can change the returned list freely, but the Task objects
            // inside are shared with the repository.
            return new List<Task>(this._tasks);
        }

        public void Save()
        {
            // StreamWriter creates or overwrites the file, so the serialized XML replaces its old
            // contents.
            using (TextWriter writer = new StreamWriter(this._file))
            {
                XmlSerializer ser = new XmlSerializer(typeof(List<Task>));
                ser.Serialize(writer, this._tasks);
            }
        }
        #endregion

        #region Private Helpers

        List<Task> LoadTasks()
        {
            List<Task> tasks;
            // OpenOrCreate turns a missing file into an empty one; the when filters recover only
            // while the stream is empty, so malformed non-empty content still throws to the
            // caller.
            using (FileStream reader = new FileStream(this._file, FileMode.OpenOrCreate))
            {
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(List<Task>));
                    tasks = ser.Deserialize(reader) as List<Task>;
                }
                catch (InvalidOperationException ex) when (reader.Length == 0)    // no file exists
                {
                    tasks = new List<Task>();
                    logger.Log(ex.Message);
                }
                catch (XmlException ex) when (reader.Length == 0) // file is empty
                {
                    tasks = new List<Task>();
                    logger.Log(ex.Message);
                }
            }
            return tasks;
        }
        #endregion
    }

    public class TaskAddedEventArgs : EventArgs
    {
        #region Ctor

        public TaskAddedEventArgs(Task task)
        {
            this.NewTask = task;
        }
        #endregion

        #region Public Properties

        public Task NewTask { get; private set; }

        #endregion
    }
}
