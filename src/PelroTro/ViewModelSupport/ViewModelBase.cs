/*
 * Base for view models that describe their buttons, labels and text boxes as keyed definitions,
 * with label texts looked up in a ViewLabelsBase passed at construction. Subclasses register
 * definitions and expose them through the enumerable properties and the keyed getters.
 */
namespace PelroTro.ViewModelSupport
{
    using System.Collections.Generic;
    using ViewModels;

    public abstract class ViewModelBase : BaseViewModel
    {
        protected ViewModelButtonDefinitions Buttons { get; set; }
        protected ViewModelLabelDefinitions Labels { get; set; }
        protected ViewModelTextboxDefinitions Textboxes { get; set; }
        protected ViewLabelsBase ViewLabels { get; set; }

        protected object _ViewData;

        public virtual object ViewData
        {
            get
            {
                return _ViewData;
            }
            set
            {
                // SetX comes from BaseViewModel and receives the property name "ViewData" together
                // with the backing field.
                SetX(ref _ViewData, value, "ViewData");
            }
        }

        public ViewModelBase(ViewLabelsBase viewlabels) : base()
        {
            Buttons = new ViewModelButtonDefinitions();
            Labels = new ViewModelLabelDefinitions();
            Textboxes = new ViewModelTextboxDefinitions();
            ViewLabels = viewlabels;
        }

        public IEnumerable<ViewModelButtonDefinition> ButtonDefinitions
        {
            get
            {
                return Buttons.Values;
            }
        }

        protected ViewModelButtonDefinition AddButtonDefinitions(string key, fmStringMessageBase message, string isenabledbindingpath, string isvisiblebindingpath)
        {
            // The button's label comes from ViewLabels under the same key used to store the
            // button, so one key names both the label text and the stored definition.
            ViewModelButtonDefinition Temp = new ViewModelButtonDefinition(ViewLabels[key], message, isenabledbindingpath, isvisiblebindingpath);
            return AddButtonDefinitions(key, Temp);
        }

        /// <summary>
        /// Stores the definition under key and sets its Cargo to this view model, then returns it
        /// so the caller can keep configuring it.
        /// </summary>
        protected ViewModelButtonDefinition AddButtonDefinitions(string key, ViewModelButtonDefinition definition)
        {
            this.Buttons.Add(key, definition);
            definition.Cargo = this;
            return definition;
        }

        public bool WithKey { get; set; }

        public ViewModelButtonDefinition GetButtonDefinition(string key)
        {
            return Buttons[key];
        }

        public ViewModelLabelDefinition GetLabelDefinition(string key)
        {
            return Labels[key];
        }

        public ViewModelTextboxDefinition GetTextboxDefinition(string key)
        {
            return Textboxes[key];
        }

        public IEnumerable<ViewModelLabelDefinition> LabelDefinitions
        {
            get
            {
                return Labels.Values;
            }
        }

        public IEnumerable<ViewModelTextboxDefinition> TextboxDefinitions
        {
            get
            {
                return Textboxes.Values;
            }
        }

        /// <summary>
        /// Static, so they are shared by all view models; both start as true.
        /// </summary>
        protected static bool IsVisible = true;
        protected static bool IsEnabled = true;

        public abstract void Prepare_Component();

        public abstract void Initialize_Component();
    }
}
