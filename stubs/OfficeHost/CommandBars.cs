// Stand-in for the Office command bars (Microsoft.Office.Core), which only an Office host
// provides: bars keep their controls, FindControl searches them by Tag and a button raises Click.
namespace Microsoft.Office.Core
{
    using System.Collections;
    using System.Collections.Generic;

    public enum MsoBarPosition
    {
        msoBarTop = 1
    }

    public enum MsoControlType
    {
        msoControlButton = 1
    }

    public enum MsoButtonStyle
    {
        msoButtonIconAndCaption = 3
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBarControl
    {
        internal IList owner;

        public string Caption { get; set; }
        public string Tag { get; set; }
        public string TooltipText { get; set; }
        public bool Visible { get; set; }

        public void Delete()
        {
            owner.Remove(this);
        }
    }

    public class CommandBarButton : CommandBarControl
    {
        public MsoButtonStyle Style { get; set; }
        public stdole.IPictureDisp Picture { get; set; }
        public stdole.IPictureDisp Mask { get; set; }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        /// <summary>What the host does when the user presses the button.</summary>
        public void Execute()
        {
            bool cancelDefault = false;
            Click?.Invoke(this, ref cancelDefault);
        }
    }

    /// <summary>A bar is a control too, so that a search by tag can find a bar nested in another.</summary>
    public class CommandBar : CommandBarControl
    {
        public string Name { get; set; }
        public CommandBarControls Controls { get; } = new CommandBarControls();

        /// <summary>
        /// Type, Id and Visible are ignored in this stub, unlike Office, which also matches on them
        /// when they are given.
        /// </summary>
        public CommandBarControl FindControl(object Type, object Id, object Tag, object Visible, object Recursive)
        {
            foreach (CommandBarControl control in Controls)
            {
                if (Equals(control.Tag, Tag))
                    return control;
                CommandBar nested = control as CommandBar;
                CommandBarControl found = (Recursive is bool && (bool)Recursive && nested != null)
                    ? nested.FindControl(Type, Id, Tag, Visible, Recursive) : null;
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public class CommandBarControls : List<CommandBarControl>
    {
        public CommandBarControl Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            // Type and Id are ignored here and every new control is a button, unlike Office, which
            // creates the type asked for.
            CommandBarControl control = new CommandBarButton { owner = this };
            Add(control);
            return control;
        }
    }

    public class CommandBars : List<CommandBar>
    {
        public CommandBar ActiveMenuBar { get; } = new CommandBar { Name = "Menu Bar" };

        public CommandBar Add(object Name, object Position, object MenuBar, object Temporary)
        {
            CommandBar bar = new CommandBar { Name = (string)Name, owner = this };
            Add(bar);
            return bar;
        }
    }
}
