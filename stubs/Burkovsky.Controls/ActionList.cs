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

        public List<Action> Actions { get; } = new List<Action>();

        public ActionListProviderBasic(IContainer container)
        {
            container?.Add(this);
        }

        public void SetAction(object component, Action action)
        {
            if (bindings.TryGetValue(component, out Action old))
            {
                old.StateChanged -= (EventHandler)Followers[component];
                bindings.Remove(component);
            }
            if (action == null)
                return;
            bindings[component] = action;
            if (!Followers.ContainsKey(component))
            {
                EventHandler click = (s, e) => { if (bindings.TryGetValue(component, out Action a)) a.RunExecute(component); };
                if (component is ToolStripItem item) item.Click += click;
                else if (component is Control control) control.Click += click;
            }
            EventHandler follow = (s, e) => Follow(component, action);
            Followers[component] = follow;
            action.StateChanged += follow;
        }

        private readonly Dictionary<object, Delegate> Followers = new Dictionary<object, Delegate>();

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
