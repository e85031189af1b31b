using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ALLATRO.UI.Authorize
{
    /// <summary>
    /// Rights of the controls and bar items of a screen. The designers give each one an ID (the
    /// FunctionId of a function row), a parent ID, a description and whether it is authorizable.
    /// When a screen loads, an authorizable item whose ID is a defined function (DefinedFunctions)
    /// that the user was not granted (GrantedFunctions) loses its right (RightEnable = false).
    /// </summary>
    public class AuthorizProvider
    {
        public class AuthorizInfo
        {
            public string ID;
            public string Parent;
            public string Description;
            public bool Authorizable;
        }

        private static readonly ConditionalWeakTable<object, AuthorizInfo> infos = new ConditionalWeakTable<object, AuthorizInfo>();

        /// <summary>The FunctionIds of every function row (all rights that exist).</summary>
        public static List<string> DefinedFunctions { get; set; }

        /// <summary>The FunctionIds granted to the signed-in user.</summary>
        public static List<string> GrantedFunctions { get; set; }

        public static AuthorizInfo GetInfo(object target)
        {
            return infos.GetValue(target, t => new AuthorizInfo());
        }

        public static void SetID(object target, string id) { GetInfo(target).ID = id; }
        public static void SetParent(object target, string parent) { GetInfo(target).Parent = parent; }
        public static void SetDescription(object target, string description) { GetInfo(target).Description = description; }
        public static void SetAuthorizable(object target, bool authorizable) { GetInfo(target).Authorizable = authorizable; }

        public static string GetID(object target) { return GetInfo(target).ID; }
        public static string GetParent(object target) { return GetInfo(target).Parent; }
        public static string GetDescription(object target) { return GetInfo(target).Description; }
        public static bool GetAuthorizable(object target) { return GetInfo(target).Authorizable; }

        /// <summary>Whether the user holds the right of the target.</summary>
        public static bool HasRight(object target)
        {
            AuthorizInfo info;
            if (target == null || !infos.TryGetValue(target, out info) || !info.Authorizable) return true;
            return HasRight(info.ID);
        }

        /// <summary>Whether the user holds the right with this id (an id that is no function row is no right to hold).</summary>
        public static bool HasRight(string id)
        {
            if (string.IsNullOrEmpty(id) || DefinedFunctions == null || !DefinedFunctions.Contains(id)) return true;
            return GrantedFunctions != null && GrantedFunctions.Contains(id);
        }

        /// <summary>
        /// Applies the rights to a screen: first the [Authorizable] declarations of its class and
        /// fields are registered, then each control and component gets its right.
        /// </summary>
        public static void Authorize(Control root, IContainer components)
        {
            for (Type type = root.GetType(); type != null && type != typeof(Control); type = type.BaseType)
            {
                Register(root, type.GetCustomAttributes(typeof(AuthorizableAttribute), false));
                foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(root);
                    if (value == null || field.FieldType.IsValueType) continue;
                    Register(value, field.GetCustomAttributes(typeof(AuthorizableAttribute), false));
                    if (value is AuthorizableControl || value is BarItemAuthorizable) Apply(value);
                }
            }
            Apply(root);
            if (components != null)
                foreach (IComponent component in components.Components) Apply(component);
        }

        private static void Register(object target, object[] attributes)
        {
            foreach (AuthorizableAttribute attribute in attributes)
            {
                AuthorizInfo info = GetInfo(target);
                info.Authorizable = attribute.Authorizable;
                if (!string.IsNullOrEmpty(attribute.ID)) info.ID = attribute.ID;
                if (attribute.Parent != null) info.Parent = attribute.Parent;
                if (attribute.Description != null) info.Description = attribute.Description;
                if (target is Control) continue;
                Apply(target);
            }
        }

        private static void Apply(object target)
        {
            bool right = HasRight(target);
            if (target is Controls.Button) ((Controls.Button)target).RightEnable = right && ((Controls.Button)target).RightEnable;
            else if (target is Controls.LinkLabel) ((Controls.LinkLabel)target).RightEnable = right && ((Controls.LinkLabel)target).RightEnable;
            else if (target is Controls.UserControl) ((Controls.UserControl)target).RightEnable = right && ((Controls.UserControl)target).RightEnable;
            else if (target is AuthorizableControl && GetAuthorizable(target))
            {
                // a right holder of a screen: the user's right decides (its designer state is the designer's own)
                AuthorizableControl holder = (AuthorizableControl)target;
                holder.RightEnable = right;
                holder.ReadOnly = !right;
                holder.Enabled = right;
            }
            else if (target is AuthorizableControl) ((AuthorizableControl)target).RightEnable = right && ((AuthorizableControl)target).RightEnable;
            else if (target is BarItemAuthorizable) ((BarItemAuthorizable)target).RightEnable = right && ((BarItemAuthorizable)target).RightEnable;
            else if (!right && target is Control) ((Control)target).Enabled = false;
            Control control = target as Control;
            if (control != null)
                foreach (Control child in control.Controls) Apply(child);
        }
    }

    /// <summary>
    /// The AuthorizProvider component the designers put on a screen ("this.AuthorizProvider.SetID(...)").
    /// </summary>
    /// <summary>Applies the user's rights to the controls of the form it is given.</summary>
    public class AuthorizityManager
    {
        private Form form;

        public Form Form
        {
            get { return form; }
            set { form = value; if (value != null) AuthorizProvider.Authorize(value, null); }
        }
    }

    [ProvideProperty("ID", typeof(object))]
    public class AuthorizExtender : Component, IExtenderProvider
    {
        public AuthorizExtender() { }
        public AuthorizExtender(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool CanExtend(object extendee) { return extendee is Control || extendee is Component; }
        public void SetID(object target, string id) { AuthorizProvider.SetID(target, id); }
        public void SetParent(object target, string parent) { AuthorizProvider.SetParent(target, parent); }
        public void SetDescription(object target, string description) { AuthorizProvider.SetDescription(target, description); }
        public void SetAuthorizable(object target, bool authorizable) { AuthorizProvider.SetAuthorizable(target, authorizable); }
        public string GetID(object target) { return AuthorizProvider.GetID(target); }
    }

    /// <summary>A right that is no control of its own (e.g. "may add attachments"): Enabled while not read-only and granted.</summary>
    public class AuthorizableControl : Component
    {
        private bool readOnly;
        private bool rightEnable = true;
        private bool enabled = true;
        public AuthorizableControl() { }
        public AuthorizableControl(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }
        public bool RightEnable { get { return rightEnable; } set { rightEnable = value; } }
        public bool Enabled { get { return enabled && rightEnable && !readOnly; } set { enabled = value; } }
    }

    /// <summary>The right of a bar item: the item is enabled while not read-only and granted.</summary>
    public class BarItemAuthorizable : Component
    {
        private bool readOnly;
        private bool rightEnable = true;
        private bool enabled = true;
        public BarItemAuthorizable() { }
        public BarItemAuthorizable(IContainer container) : this() { if (container != null) container.Add(this); }
        public DevExpress.XtraBars.BarItem BarItem { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Update(); } }
        public bool RightEnable { get { return rightEnable; } set { rightEnable = value; Update(); } }
        public bool Enabled { get { return enabled && rightEnable && !readOnly; } set { enabled = value; Update(); } }
        private void Update() { if (BarItem != null) BarItem.Enabled = Enabled; }
    }
}

namespace ALLATRO.UI
{
    /// <summary>The rights of a screen's controls (see ALLATRO.UI.Authorize.AuthorizProvider).</summary>
    public static class AuthorizProvider
    {
        public static void SetID(object target, string id) { Authorize.AuthorizProvider.SetID(target, id); }
        public static void SetParent(object target, string parent) { Authorize.AuthorizProvider.SetParent(target, parent); }
        public static void SetDescription(object target, string description) { Authorize.AuthorizProvider.SetDescription(target, description); }
        public static void SetAuthorizable(object target, bool authorizable) { Authorize.AuthorizProvider.SetAuthorizable(target, authorizable); }
    }
}

namespace ALLATRO.UI.Common
{
    /// <summary>The rights of a screen's controls (see ALLATRO.UI.Authorize.AuthorizProvider).</summary>
    public static class AuthorizProvider
    {
        public static void SetID(object target, string id) { Authorize.AuthorizProvider.SetID(target, id); }
        public static void SetParent(object target, string parent) { Authorize.AuthorizProvider.SetParent(target, parent); }
        public static void SetDescription(object target, string description) { Authorize.AuthorizProvider.SetDescription(target, description); }
        public static void SetAuthorizable(object target, bool authorizable) { Authorize.AuthorizProvider.SetAuthorizable(target, authorizable); }
    }
}

namespace ALLATRO.UI.Provider
{
    /// <summary>The rights of a screen's controls (see ALLATRO.UI.Authorize.AuthorizProvider).</summary>
    public static class AuthorizProvider
    {
        public static void SetID(object target, string id) { Authorize.AuthorizProvider.SetID(target, id); }
        public static void SetParent(object target, string parent) { Authorize.AuthorizProvider.SetParent(target, parent); }
        public static void SetDescription(object target, string description) { Authorize.AuthorizProvider.SetDescription(target, description); }
        public static void SetAuthorizable(object target, bool authorizable) { Authorize.AuthorizProvider.SetAuthorizable(target, authorizable); }
    }
}

namespace ALLATRO.UI.Base
{
    /// <summary>The rights of a screen's controls, under the name some designers use (see ALLATRO.UI.Authorize.AuthorizProvider).</summary>
    public class AuthorizProvider : Authorize.AuthorizProvider { }
}

namespace ALLATRO.UI.Authorization
{
    /// <summary>The rights of a screen's controls, under the name some designers use (see ALLATRO.UI.Authorize.AuthorizProvider).</summary>
    public class AuthorizProvider : Authorize.AuthorizProvider { }
}

namespace ALLATRO.UI.Authorize
{
    /// <summary>
    /// The right of a screen or of one of its members, declared on the class or field:
    /// [Authorizable(true, Description = "...", ID = "...", Parent = "...")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class AuthorizableAttribute : Attribute
    {
        public AuthorizableAttribute(bool authorizable)
        {
            Authorizable = authorizable;
        }

        public bool Authorizable { get; set; }
        public string Description { get; set; }
        public string ID { get; set; }
        public string Parent { get; set; }
    }
}

namespace ALLATRO.UI.Authorize
{
    /// <summary>Declares that a list screen's grid layout is kept as a layout model under the ID.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class LayoutModelableAttribute : Attribute
    {
        public LayoutModelableAttribute(bool layoutModelable)
        {
            LayoutModelable = layoutModelable;
        }

        public bool LayoutModelable { get; set; }
        public string Description { get; set; }
        public string ID { get; set; }
    }
}
