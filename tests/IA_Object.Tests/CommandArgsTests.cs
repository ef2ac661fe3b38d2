/*
 * Checks that the command argument types built from a path expose that path's file extension, and
 * that close and import arguments report forcing only when given true.
 */
using System;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Tests
{
    public class CommandArgsTests
    {
        [Fact]
        public void ArgsMadeFromAPathCarryTheFileExtension()
        {
            Uri path = new Uri("file:///graphics/line1.xaml");

            // The extension keeps its leading dot, so "line1.xaml" gives ".xaml".
            Assert.Equal(".xaml", new NewCommandArgs(path).Extension);
            Assert.Equal(".xaml", new OpenCommandArgs(path).Extension);
            Assert.Equal(".xaml", new SaveAsCommandArgs(path).Extension);
        }

        [Fact]
        public void CloseAndImportAreForcedOnlyWhenAsked()
        {
            Uri path = new Uri("file:///graphics/line1.csv");

            // Leaving out the flag argument leaves forcing false.
            Assert.False(new CloseCommandArgs().IsForcedClose);
            Assert.True(new CloseCommandArgs(true).IsForcedClose);
            Assert.False(new ImportCommandArgs(path, "csv").IsForcedImport);
            Assert.True(new ImportCommandArgs(path, "csv", true).IsForcedImport);
        }
    }
}
