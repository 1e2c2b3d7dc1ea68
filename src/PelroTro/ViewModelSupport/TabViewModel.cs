/*
 * Describes the buttons, labels, textboxes and comboboxes that a view binds to, mostly as property
 * values or as strings naming binding paths. A button definition holds LabelMembers for its text
 * and creates a MenüAktion that points back to it; calling Aktion() sends the attached
 * fmStringMessageBase through its SendMessage or, when there is none, broadcasts StringMessage
 * through the default MvvmLight messenger. LabelMembers fills its Text and ToolTip from
 * AllLabelsOfOneLanguage by its Key. The dictionary subclasses collect definitions under
 * caller-chosen string names.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelButtonDefinition : GalaSoft.MvvmLight.ObservableObject
    {
        private object _Content;

        private object _ToolTip;

        private bool   _IsEnabled;

        private bool _IsVisible;

        public LabelMembers LabelMembers { get; set; }

        /// <summary>
        /// Chains through the key constructor, which sets Modifier to "None"; this body then
        /// replaces it with the given modifier.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers labelmembers, fmStringMessageBase message, bool iskey, string key, string modifier) : this(labelmembers, message, iskey, key)
        {
            Modifier = modifier;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so the button starts enabled and visible with
        /// the default binding paths and a Yellow background.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers labelmembers, fmStringMessageBase message, bool iskey, string key) : this(labelmembers, message)
        {
            Key = key;
            Modifier = "None";
            IsKey = iskey;
        }

        public ViewModelButtonDefinition(LabelMembers labelmembers, fmStringMessageBase message ) : this(labelmembers, message, true, true)
        {
        }

        /// <summary>
        /// Each definition gets its own MenüAktion bound back to it; the message is attached right
        /// away, so Aktion() sends it instead of StringMessage.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers labelmembers, fmStringMessageBase message, bool isenabled, bool isvisible)
        {
            LabelMembers = labelmembers;
            Aktion       = new MenüAktion(this);
            Aktion.AktionMessage = message;
            IsEnabled    = isenabled;
            IsVisible    = isvisible;
            // The default paths name this class's own IsEnabled and IsVisible properties.
            IsEnabledBindingPath = "IsEnabled";
            IsVisibleBindingPath = "IsVisible";
            Background = "Yellow";
        }


        /// <summary>
        /// Always starts enabled and visible; the caller's strings replace the binding paths, and
        /// the background is Pink rather than Yellow.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers labelmembers, fmStringMessageBase message, string isenabledbind, string isvisiblebind)
        {
            LabelMembers = labelmembers;
            Aktion = new MenüAktion(this);
            Aktion.AktionMessage = message;
            IsEnabled = true;
            IsVisible = true;
            IsEnabledBindingPath = isenabledbind;
            IsVisibleBindingPath = isvisiblebind;
            Background = "Pink";
        }


        /// <summary>
        /// Content, ToolTip, IsEnabled and IsVisible raise PropertyChanged through
        /// ObservableObject.Set when their value changes; Cargo, Background, the binding paths and
        /// the key fields do not notify.
        /// </summary>
        public object Content
        {
            get { return _Content;  }
            set { Set(ref _Content, value); }
        }

        public object ToolTip
        {
            get { return _ToolTip; }
            set { Set(ref _ToolTip, value); }
        }

        public object Cargo { get; set; }

        public MenüAktion Aktion { get; set; }

        public string Background { get; set; }

        public bool IsEnabled
        {
            get { return _IsEnabled;  }
            set { Set(ref _IsEnabled, value); }
        }

        public bool IsVisible
        {
            get { return _IsVisible;  }
            set { Set(ref _IsVisible, value); }
        }

        public string IsVisibleBindingPath { get; set;  }

        public string IsEnabledBindingPath { get; set; }

        public bool   IsKey { get; set; }
        public string Key { get; set; }
        public string Modifier { get; set; }
    }

    public sealed class LabelMembers : GalaSoft.MvvmLight.ObservableObject
    {

        #region Felder

        /// <summary>
        /// Key zu den Translate-Eigenschaften Text und ToolTip
        /// </summary>
        private string _Key;

        /// <summary>
        /// Packt Text in LabelFeld.
        /// Optional
        /// </summary>
        private object _Text;

        /// <summary>
        /// Packt ToolTip in LabelToolTipFeld.
        /// Optional
        /// </summary>
        private object _ToolTip;

        #endregion


        #region ÖffentlicheEigenschaften

        public string Key
        {
            get { return _Key; }
            set { Set(ref _Key, value); }
        }

        public object Text
        {
            get { return _Text; }
            set { Set(ref _Text, value); }
        }

        /// <summary>
        /// Calls ToString on the raw field, so reading it throws NullReferenceException while Text
        /// is still null, as after the parameterless or key-only constructor.
        /// </summary>
        public string TextString
        {
            get { return _Text.ToString(); }
        }

        public object ToolTip
        {
            get { return _ToolTip; }
            set { Set(ref _ToolTip, value); }
        }
        #endregion

        #region Konstruktoren
        internal LabelMembers()
        {
        }

        /// <summary>
        /// Sets only Key; Text and ToolTip stay null until SetTextUndToolTip fills them.
        /// </summary>
        internal LabelMembers(string key)
        {
            Key = key;
        }

        /// <summary>
        /// With two string arguments the compiler picks this overload over the object one; both
        /// store the values the same way.
        /// </summary>
        internal LabelMembers(string text, string tooltip)
        {
            Text    = text;
            ToolTip = tooltip;
        }

        internal LabelMembers(object text, object tooltip)
        {
            Text = text;
            ToolTip = tooltip;
        }

        #endregion


        /// <summary>
        /// Uses Key as it is at call time to fetch one entry, passing along both text pairs; what
        /// the lookup does with them is decided by AllLabelsOfOneLanguage.GetLabelEntry.
        /// </summary>
        public void SetTextUndToolTip(string label, string tooltip, string englishlabel, string englishtooltip)
        {
            LabelEntry translated = AllLabelsOfOneLanguage.GetLabelEntry(Key, label, tooltip, englishlabel, englishtooltip);

            // Text in der View anzeigen; Text und ToolTip stammen aus einem Eintrag der Tabelle.
            Text    = translated.Label;
            ToolTip = translated.ToolTip;
        }
    }

    public sealed class MenüAktion
    {
        /// <summary>
        /// Points back to the button definition that created this action.
        /// </summary>
        public ViewModelButtonDefinition Data { get; set; }

        public MenüAktion(ViewModelButtonDefinition data)
        {
            Data = data;
        }

        public fmStringMessageBase AktionMessage { get; set; }

        public string StringMessage { get; set; }

        /// <summary>
        /// Prefers AktionMessage: when it is set, logs its Content and runtime type, then calls
        /// SendMessage; otherwise logs StringMessage and sends it as a plain string through
        /// Messenger.Default, reaching recipients registered for string.
        /// </summary>
        public void Aktion()
        {
            if (AktionMessage != null)
            {
                // AktionMessage.Content must not be null here, since ToString is called on it.
                System.Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.MENÜAKTION.AKTION AM " + AktionMessage.Content.ToString() + " AM " + AktionMessage.GetType().ToString());
                AktionMessage.SendMessage();
            }
            else
            {
                System.Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.MENÜAKTION.AKTION SM " + StringMessage);
                Messenger.Default.Send(StringMessage);
            }
        }
    }

    /// <summary>
    /// Keys are caller-chosen names; Dictionary.Add throws on a duplicate key, while the indexer
    /// replaces the existing definition.
    /// </summary>
    public sealed class ViewModelButtonDefinitions : Dictionary<string, ViewModelButtonDefinition>

    {
    }

    public sealed class ViewModelLabelDefinitions : Dictionary<string, ViewModelLabelDefinition>
    {
    }

    public sealed class ViewModelLabelDefinition : GalaSoft.MvvmLight.ObservableObject
    {
        private object _Content;
        private bool   _IsVisible;

        /// <summary>
        /// Being private, this constructor forces callers to supply LabelMembers.
        /// </summary>
        private ViewModelLabelDefinition()
        {
        }

        public LabelMembers LabelMembers { get; set; }

        public GalaSoft.MvvmLight.ObservableObject Cargo { get; set; }

        /// <summary>
        /// Starts visible with a Transparent background and IsVisibleBind "IsVisible"; the string
        /// overload below replaces only IsVisibleBind.
        /// </summary>
        public ViewModelLabelDefinition(LabelMembers labelmembers) : this(labelmembers, true)
        {
        }

        public ViewModelLabelDefinition(LabelMembers labelmembers, string isvisiblebind) : this(labelmembers)
        {
            IsVisibleBind = isvisiblebind;
        }

        internal ViewModelLabelDefinition(LabelMembers labelmembers, bool isvisible) : this( labelmembers, "Transparent", isvisible)
        {
        }

        internal ViewModelLabelDefinition(LabelMembers labelmembers, string background, bool isvisible)
        {
            LabelMembers = labelmembers;
            IsVisible    = isvisible;
            IsVisibleBind = "IsVisible";
            Background   = background;
        }

        public object Content
        {
            get { return _Content; }
            set { Set(ref _Content, value); }

        }

        /// <summary>
        /// ToolTip, Background and IsVisibleBind are plain properties without change notification,
        /// unlike Content and IsVisible.
        /// </summary>
        public object ToolTip { get; set; }

        public string Background { get; set; }

        public bool IsVisible
        {
            get { return _IsVisible; }
            set { Set(ref _IsVisible , value); }
        }

        public string IsVisibleBind { get; set; }

    }

    public sealed class ViewModelTextboxDefinitions :Dictionary < string, ViewModelTextboxDefinition>
    {
    }

    public sealed class ViewModelTextboxDefinition 
    {
        private ViewModelTextboxDefinition()
        {
        }

        /// <summary>
        /// Derives the other names from text: "Name" gives ToolTip "NameToolTip", IsEnabled
        /// "NameIsEnabled", IsVisible "NameIsVisible", and Background the fixed "Background".
        /// </summary>
        public ViewModelTextboxDefinition(string text) : this(text, text + "ToolTip", text+ "IsEnabled", text + "IsVisible")
        {
        }

        public ViewModelTextboxDefinition(string text, string tooltip, string isenabled, string isvisible) : this(text, tooltip, "Background", isenabled, isvisible)
        {
        }

        /// <summary>
        /// Background is the third argument here but is absent from the four-argument overload, so
        /// positional calls must match the overload.
        /// </summary>
        public ViewModelTextboxDefinition(string text, string tooltip, string background, string isenabled, string isvisible)
        {
            Text = text;
            ToolTip = tooltip;
            IsEnabled = isenabled;
            IsVisible = isvisible;
            Background = background;
        }

        public string Text { get; set; }
        public string ToolTip { get; set; }
        public object Cargo { get; set; }
        public string Background { get; set; }
        public string IsVisible { get; set; }
        public string IsEnabled { get; set; }

    }

    public sealed class ViewModelComboboxDefinition : GalaSoft.MvvmLight.ObservableObject
    {
        /// <summary>
        /// Starts with an empty ItemsSource, so items can be added without a null check.
        /// </summary>
        public ViewModelComboboxDefinition() 
        {
            ItemsSource = new Dictionary<string, object>();
        }

        public ViewModelComboboxDefinition(string propertyname, string selectedvalue) : this()
        {
            PropertyName = propertyname;
            // "Key" and "Value" match the KeyValuePair members of the dictionary items, so the
            // dictionary key becomes the selected value and the object is what is displayed.
            SelectedValuePath = "Key";
            DisplayMemberPath = "Value";
            SelectedValue = selectedvalue;

        }

        /// <summary>
        /// The two extra strings are only stored; nothing in this class calls or resolves them.
        /// </summary>
        public ViewModelComboboxDefinition(string propertyname, string selectedvalue, string selectedchangedmethod, string selectedchangedpath):this(propertyname, selectedvalue)
        {
            SelectedChangedMethod = selectedchangedmethod;
            SelectedChangedPath = selectedchangedpath;
        }

        public string PropertyName { get; set; }

        public Dictionary<string, object> ItemsSource { get; set; } 

        public string SelectedValuePath { get; set; }

        public string DisplayMemberPath { get; set; }

        public string SelectedValue { get; set; }

        public string SelectedChangedMethod { get; set; }

        public string SelectedChangedPath { get; set; }

        /// <summary>
        /// ToolTip, Background and IsVisible are left null by every constructor.
        /// </summary>
        public string ToolTip { get; set; }

        public string Background { get; set; }

        public string IsVisible { get; set;  }


    }


}
