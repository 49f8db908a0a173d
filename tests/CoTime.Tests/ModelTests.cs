/*
 * Tests the score arithmetic, the command-name resources and CommandViewModel wrapping a
 * RelayCommand, and checks that icon files sit beside the library.
 */
using System;
using System.IO;
using CoTime.Model;
using CoTime.Properties;
using CoTime.ViewModel;
using Xunit;

namespace CoTime.Tests
{
    public class ModelTests
    {
        [Fact]
        public void RemainingPomosIsEstimateLessUsed()
        {
            // Remaining is estimate minus used: 5 - 3 = 2.
            Assert.Equal(2, new Score { EstiPomos = 5, UsedPomos = 3 }.RemainingPomos);
        }

        [Fact]
        public void CommandNamesComeFromResources()
        {
            // Each command-name resource is expected to equal the suffix of its own key.
            Assert.Equal("AbanPomo", Strings.MainWindowViewModel_Command_AbanPomo);
            Assert.Equal("AddEsti", Strings.MainWindowViewModel_Command_AddEsti);
            Assert.Equal("AddExte", Strings.MainWindowViewModel_Command_AddExte);
            Assert.Equal("AddInte", Strings.MainWindowViewModel_Command_AddInte);
            Assert.Equal("AddPomo", Strings.MainWindowViewModel_Command_AddPomo);
            Assert.Equal("Done", Strings.MainWindowViewModel_Command_Done);
            Assert.Equal("GetToDoTodayTasks", Strings.MainWindowViewModel_Command_GetToDoTodayTasks);
            Assert.Equal("Next", Strings.MainWindowViewModel_Command_Next);
            Assert.Equal("Prev", Strings.MainWindowViewModel_Command_Prev);
            Assert.Equal("StartTimer", Strings.MainWindowViewModel_Command_StartTimer);
        }

        [Fact]
        public void CommandViewModelRunsItsRelayCommand()
        {
            object received = null;
            // The display name comes from the first argument, and the predicate allows any
            // non-null parameter.
            var command = new CommandViewModel(Strings.MainWindowViewModel_Command_Done,
                new RelayCommand(p => received = p, p => p != null));
            command.Command.Execute("task");

            Assert.Equal("Done", command.DisplayName);
            Assert.Equal("task", received);
            Assert.True(command.Command.CanExecute("task"));
            Assert.False(command.Command.CanExecute(null));
            // With no predicate a RelayCommand reports it can run, even for null.
            Assert.True(new RelayCommand(p => { }).CanExecute(null));
            // A null command is refused when the CommandViewModel is built.
            Assert.Throws<ArgumentNullException>(() => new CommandViewModel("Done", null));
        }

        [Fact]
        public void IconsShipBesideTheLibrary()
        {
            // Paths are resolved against Config.AppPath, so the images must exist under that
            // folder when the tests run.
            Assert.True(File.Exists(Path.Combine(Config.AppPath, "Images/inte.png")));
            Assert.True(File.Exists(Path.Combine(Config.AppPath, "Images/exte.png")));
        }
    }
}
