/*
 * Declares the builder's shared static RoutedCommand instances and a set of small argument classes
 * that each hold the values one operation needs, such as URIs, file formats, selected UI elements
 * or a mouse strategy type. The commands are static fields built at type initialization, so every
 * reference in the process sees the same instance, and WPF command bindings match commands by
 * instance. The argument classes do no validation. A few expose setters (IsClosed,
 * IsAnotherBuilderLaunched, Tag, IsReadOnly, Path, Extension) so code that receives an instance
 * can write results or extra state back onto it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands
{
    public class BuilderCommands
    {
        /// <summary>
        /// The parameterless RoutedCommand constructor sets no name, owner type or input gestures
        /// here, so none of these commands has a keyboard shortcut of its own.
        /// </summary>
        public static RoutedCommand LaunchBuilder = new RoutedCommand();

        public static RoutedCommand New = new RoutedCommand();

        public static RoutedCommand Open = new RoutedCommand();

        public static RoutedCommand Save = new RoutedCommand();

        public static RoutedCommand SaveAs = new RoutedCommand();

        public static RoutedCommand Close = new RoutedCommand();

        public static RoutedCommand OpenSaveBaml = new RoutedCommand();

        public static RoutedCommand Rename = new RoutedCommand();

        public static RoutedCommand Delete = new RoutedCommand();

        public static RoutedCommand Import = new RoutedCommand();

        public static RoutedCommand Export = new RoutedCommand();

        public static RoutedCommand ImportDefaultFile = new RoutedCommand();

        public static RoutedCommand CreateDefaultFile = new RoutedCommand();

        public static RoutedCommand DeleteDefaultFile = new RoutedCommand();

        public static RoutedCommand ModifierCopy = new RoutedCommand();

        public static RoutedCommand ModifierPaste = new RoutedCommand();

        public static RoutedCommand ModifierRemoveAll = new RoutedCommand();

        public static RoutedCommand DebugSetting = new RoutedCommand();

        public static RoutedCommand Debug = new RoutedCommand();
    }

    public class CloseCommandArgs
    {
        private object tag;

        private bool isClosed;

        private bool isForced;

        /// <summary>
        /// Chains to the bool overload with false, so a default instance is never a forced close,
        /// and IsClosed starts false.
        /// </summary>
        public CloseCommandArgs() : this(false)
        {
        }

        public CloseCommandArgs(bool isForced)
        {
            this.isForced = isForced;
        }

        /// <summary>
        /// The only flag with a setter, so code handling the close can record the outcome here,
        /// while IsForcedClose stays fixed from construction.
        /// </summary>
        public bool IsClosed
        {
            set { isClosed = value; }
            get { return isClosed; }
        }

        public bool IsForcedClose
        {
            get { return isForced; }
        }

        /// <summary>
        /// Untyped slot: any object or null can be stored and read back unchanged.
        /// </summary>
        public object Tag
        {
            set { tag = value; }
            get { return tag; }
        }
    }

    public class ExportCommandArgs
    {
        private System.Uri target;
        private string targetFileFormat;

        public ExportCommandArgs(System.Uri target, string targetFileFormat)
        {
            this.target = target;
            this.targetFileFormat = targetFileFormat;
        }

        public System.Uri ExportedPath
        {
            get { return target; }
        }

        public string ExportedFileFormat
        {
            get { return targetFileFormat; }
        }
    }

    public class ImportCommandArgs
    {
        private System.Uri target;
        private bool isForced;
        private string targetFileFormat;

        /// <summary>
        /// Chains with isForced false, so IsForcedImport is false unless the three-argument form is
        /// used.
        /// </summary>
        public ImportCommandArgs(System.Uri target, string targetFileFormat) : this(target, targetFileFormat, false)
        {
        }

        public ImportCommandArgs(System.Uri target, string targetFileFormat, bool isForced)
        {
            this.target = target;
            this.targetFileFormat = targetFileFormat;
            this.isForced = isForced;
        }

        public System.Uri ImportedPath
        {
            get { return target; }
        }

        public string ImportedFileFormat
        {
            get { return targetFileFormat; }
        }

        public bool IsForcedImport
        {
            get { return isForced; }
        }
    }

    public class LaunchBuilderCommandArgs
    {
        private bool isAnotherBuilderLaunched;
        private List<string> args;

        /// <summary>
        /// Copies the array into a new List, so later changes to the caller's array are not seen; a
        /// null array makes the List constructor throw ArgumentNullException.
        /// </summary>
        public LaunchBuilderCommandArgs(string[] args)
        {
            this.args = new List<string>(args);
        }

        public string[] CommandOptions
        {
            // Builds a fresh array on each read, so callers cannot change the stored list through
            // the result.
            get { return args.ToArray(); }
        }

        public bool IsAnotherBuilderLaunched
        {
            get { return isAnotherBuilderLaunched; }
            set { isAnotherBuilderLaunched = value; }
        }
    }

    public class ModifierCopyCommandArgs
    {
        private ICollection<UIElement> selectedComponents;

        /// <summary>
        /// Keeps the caller's collection reference without copying, so later additions or removals
        /// by the caller show through SelectedComponents.
        /// </summary>
        public ModifierCopyCommandArgs(ICollection<UIElement> selectedComponents)
        {
            this.selectedComponents = selectedComponents;
        }

        public ICollection<UIElement> SelectedComponents
        {
            get { return selectedComponents; }
        }
    }

    public class ModifierPasteCommandArgs
    {
        private ICollection<UIElement> selectedComponents;

        public ModifierPasteCommandArgs(ICollection<UIElement> selectedComponents)
        {
            this.selectedComponents = selectedComponents;
        }

        public ICollection<UIElement> SelectedComponents
        {
            get { return selectedComponents; }
        }
    }

    public class ModifierRemoveAllCommandArgs
    {
        private ICollection<UIElement> selectedComponents;

        public ModifierRemoveAllCommandArgs(ICollection<UIElement> selectedComponents)
        {
            this.selectedComponents = selectedComponents;
        }

        public ICollection<UIElement> SelectedComponents
        {
            get { return selectedComponents; }
        }
    }

    public class NewCommandArgs
    {
        private System.Uri path;
        private string extension;

        public NewCommandArgs(System.Uri path)
        {
            this.path = path;
            this.extension = System.IO.Path.GetExtension(path.LocalPath);
        }

        /// <summary>
        /// This form leaves Path null; only the extension is known.
        /// </summary>
        public NewCommandArgs(string extension)
        {
            this.extension = extension;
        }

        public System.Uri Path
        {
            set { path = value; }
            get { return path; }
        }

        /// <summary>
        /// Independent setters mean Path and Extension can disagree, because assigning Path does
        /// not recompute Extension.
        /// </summary>
        public string Extension
        {
            set { extension = value; }
            get { return extension; }
        }
    }

    public class OpenCommandArgs
    {
        private System.Uri path;
        private string extension;
        private object tag;
        private bool isReadOnly;

        /// <summary>
        /// Same derivation as NewCommandArgs: Extension is taken from LocalPath, with the same
        /// exceptions for null or relative URIs.
        /// </summary>
        public OpenCommandArgs(System.Uri path)
        {
            this.path = path;
            this.extension = System.IO.Path.GetExtension(path.LocalPath);
        }

        /// <summary>
        /// Path stays null here, so readers must allow for a missing Path when only an extension
        /// was given.
        /// </summary>
        public OpenCommandArgs(string extension)
        {
            this.extension = extension;
        }

        public System.Uri Path
        {
            set { path = value; }
            get { return path; }
        }

        public string Extension
        {
            set { extension = value; }
            get { return extension; }
        }

        public object Tag
        {
            set { tag = value; }
            get { return tag; }
        }

        /// <summary>
        /// Defaults to false; neither constructor sets it.
        /// </summary>
        public bool IsReadOnly
        {
            set { isReadOnly = value; }
            get { return isReadOnly; }
        }
    }

    public class DeleteCommandArgs
    {
        private System.Uri path;

        public DeleteCommandArgs(System.Uri path)
        {
            this.path = path;
        }

        public System.Uri Path
        {
            get { return path; }
        }
    }

    public class RenameCommandArgs
    {
        private System.Uri pathNew;
        private System.Uri pathOld;

        /// <summary>
        /// The new path comes first and the old one second, the reverse of the usual old-then-new
        /// order, so swapping them silently renames the wrong way.
        /// </summary>
        public RenameCommandArgs(System.Uri pathNew, System.Uri pathOld)
        {
            this.pathNew = pathNew;
            this.pathOld = pathOld;
        }

        public System.Uri New
        {
            get { return pathNew; }
        }

        public System.Uri Old
        {
            get { return pathOld; }
        }
    }

    public class SaveAsCommandArgs
    {
        private System.Uri path;
        private string extension;
        private object tag;

        /// <summary>
        /// The only constructor takes a Uri, so Extension always starts derived from its LocalPath,
        /// e.g. ".xaml" for panel.xaml.
        /// </summary>
        public SaveAsCommandArgs(System.Uri path)
        {
            this.path = path;
            this.extension = System.IO.Path.GetExtension(path.LocalPath);
        }

        public System.Uri Path
        {
            set { path = value; }
            get { return path; }
        }

        public string Extension
        {
            set { extension = value; }
            get { return extension; }
        }

        public object Tag
        {
            set { tag = value; }
            get { return tag; }
        }
    }

    public class SaveCommandArgs
    {
        private object tag;

        /// <summary>
        /// The tag is stored as given, and null is accepted.
        /// </summary>
        public SaveCommandArgs(object tag)
        {
            this.tag = tag;
        }

        public object Tag
        {
            set { tag = value; }
            get { return tag; }
        }
    }

    public class UpdateMouseStrategyCommandArgs
    {
        /// <summary>
        /// Holds a Type rather than an instance, and nothing checks which type is passed.
        /// </summary>
        private System.Type mouseStrategy;
        public UpdateMouseStrategyCommandArgs(System.Type mouseStrategy)
        {
            this.mouseStrategy = mouseStrategy;
        }
        public System.Type MouseStrategy
        {
            get { return mouseStrategy; }
        }
    }
}
