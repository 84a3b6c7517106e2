// Stand-in for the Burkovsky.Controls action list, which no package registry serves. Only the
// members the designers call are here: an item bound with SetAction runs its Action's Execute when
// clicked, and follows the Action's Text and Enabled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    public class Action : Component
    {
        private string text = string.Empty;
        private bool enabled = true;

        public event EventHandler Execute;

        internal event EventHandler StateChanged;

        public string Text
        {
            get { return text; }
            set { text = value; StateChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; StateChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal void RunExecute(object sender)
        {
            if (enabled)
                Execute?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class ActionListProviderBasic : Component, ISupportInitialize
    {
        private readonly Dictionary<object, Action> bindings = new Dictionary<object, Action>();

        // The handler that makes each bound item follow its Action; an item is in here once its
        // Click has been hooked.
        private readonly Dictionary<object, EventHandler> followers = new Dictionary<object, EventHandler>();

        public List<Action> Actions { get; } = new List<Action>();

        public ActionListProviderBasic(IContainer container)
        {
            container?.Add(this);
        }

        public void SetAction(object component, Action action)
        {
            if (bindings.TryGetValue(component, out Action old))
            {
                old.StateChanged -= followers[component];
                bindings.Remove(component);
            }
            if (action == null)
                return;
            if (!followers.ContainsKey(component))
            {
                EventHandler click = (s, e) => { if (bindings.TryGetValue(component, out Action a)) a.RunExecute(component); };
                if (component is ToolStripItem item) item.Click += click;
                else if (component is Control control) control.Click += click;
            }
            bindings[component] = action;
            followers[component] = (s, e) => Follow(component, action);
            action.StateChanged += followers[component];
        }

        private static void Follow(object component, Action action)
        {
            if (component is ToolStripItem item)
            {
                item.Text = action.Text;
                item.Enabled = action.Enabled;
            }
            else if (component is Control control)
            {
                control.Text = action.Text;
                control.Enabled = action.Enabled;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
