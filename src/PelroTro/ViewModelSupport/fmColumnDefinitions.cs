/*
 * Describes grid columns. A base definition holds member name, format, header and column type, and
 * typed subclasses set the type for text, check-box, combo-box and date columns.
 * fmColumnDefinitions keeps the columns both in list order and in a dictionary for lookup by name,
 * and every Add overload writes to both.
 */
namespace PelroTro.ViewModelSupport
{
    using System.Collections;
    using System.Collections.Generic;
    using GalaSoft.MvvmLight;

    public abstract class fmColumnDefinition : ObservableObject
    {
        public fmColumnDefinition(string membername, string format, LabelMembers headerlabel)
        {
            this.MemberName = membername;
            this.Format = format;
            // Header is assigned once from headerlabel.TextString here, while HeaderLabel keeps
            // the label object itself.
            this.Header = headerlabel.TextString;

            // Text is the default; each subclass constructor runs after this and overwrites
            // ColumnType with its own kind.
            ColumnType = ColumnType.Text;
            this.HeaderLabel = headerlabel;
        }

        public virtual string Format
        {
            get;
            set;
        }

        public virtual string Header
        {
            get;
            set;
        }

        public virtual LabelMembers HeaderLabel
        {
            get;
            set;
        }

        public virtual string MemberName
        {
            get;
            set;
        }

        public virtual ColumnType ColumnType
        {
            get;
            set;
        }

        public virtual bool IsReadOnly
        {
            get;
            set;
        }
    }

    public sealed class fmColumnDefinitions : List<fmColumnDefinition>
    {
        /// <summary>
        /// Name index kept beside the list; keys are MemberName, except in the combo-box overload
        /// that takes an explicit name.
        /// </summary>
        private Dictionary<string, fmColumnDefinition> _InterneListe;

        public fmColumnDefinitions()
        {
            _InterneListe = new Dictionary<string, fmColumnDefinition>();
        }

        public fmColumnDefinition GetColumnDefinition(string name)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown name.
            return _InterneListe[name];
        }

        /// <summary>
        /// Indexes the column under the given name instead of MemberName, so two combo-box columns
        /// may share a MemberName as long as their names differ.
        /// </summary>
        public fmComboBoxColumnDefinition Add(string name, fmComboBoxColumnDefinition item)
        {
            base.Add(item);

            // Dictionary.Add throws ArgumentException on a repeated name, so names must be unique
            // across every overload.
            _InterneListe.Add(name, item);

            return item;
        }

        public fmCheckBoxColumnDefinition Add(fmCheckBoxColumnDefinition item)
        {
            base.Add(item);

            _InterneListe.Add(item.MemberName, item);

            return item;
        }

        public fmComboBoxColumnDefinition Add(fmComboBoxColumnDefinition item)
        {
            base.Add(item);

            _InterneListe.Add(item.MemberName, item);

            return item;
        }

        public fmTextColumnDefinition Add(fmTextColumnDefinition item)
        {
            base.Add(item);

            _InterneListe.Add(item.MemberName, item);

            return item;
        }

        public fmDateColumnDefinition Add(fmDateColumnDefinition item)
        {
            base.Add(item);

            _InterneListe.Add(item.MemberName, item);

            return item;
        }

        /// <summary>
        /// Hides List.Add instead of overriding it: an Add made through a
        /// List&lt;fmColumnDefinition&gt; or IList reference appends to the list only and leaves
        /// the name index unchanged.
        /// </summary>
        public new void Add(fmColumnDefinition item)
        {
            base.Add(item);

            _InterneListe.Add(item.MemberName, item);
        }
    }

    public sealed class fmTextColumnDefinition : fmColumnDefinition
    {
        public fmTextColumnDefinition(string membername, string format, LabelMembers header)
            : base(membername, format, header)
        {
            ColumnType = ColumnType.Text;
        }
    }

    public sealed class fmCheckBoxColumnDefinition : fmColumnDefinition
    {
        public fmCheckBoxColumnDefinition(string membername, string format, LabelMembers headerlabel)
            : base(membername, format, headerlabel)
        {
            ColumnType = ColumnType.CheckBox;
        }
    }

    public sealed class fmComboBoxColumnDefinition : fmColumnDefinition
    {
        private IEnumerable _Auswahl;

        public fmComboBoxColumnDefinition(string membername, string format, LabelMembers header, IEnumerable auswahl)
            : base(membername, format, header)
        {
            Auswahl = auswahl;
            ColumnType = ColumnType.ComboBox;
        }

        public IEnumerable Auswahl
        {
            get
            {
                return _Auswahl;
            }
            set
            {
                // Set from ObservableObject stores the value and raises PropertyChanged only when
                // the new value differs from the current one.
                if (Set(ref _Auswahl, value))
                {
                }
            }
        }
    }

    public sealed class fmDateColumnDefinition : fmColumnDefinition
    {
        public fmDateColumnDefinition(string membername, string format, LabelMembers headerlabel)
            : base(membername, format, headerlabel)
        {
            ColumnType = ColumnType.Datum;
        }
    }
}
