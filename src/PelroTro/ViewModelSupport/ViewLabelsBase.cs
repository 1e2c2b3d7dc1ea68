/*
 * Base for view-model label sets that expose texts and tooltips by key for binding. Each instance
 * registers itself in ViewLabelsContainer under a new Guid and then calls the derived SetLanguage.
 * SetTextAndToolTip creates or reuses one LabelMembers per key, and the indexer reads them back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;
using NUnit.Framework;

namespace PelroTro.ViewModelSupport {
    public abstract class ViewLabelsBase : ObservableObject {
        public abstract void SetLanguage();

        #region Constructor
        /// <summary>
        /// MembersDictionary is created first, so calls to SetTextAndToolTip made from SetLanguage
        /// find a dictionary to fill.
        /// </summary>
        public ViewLabelsBase() {
            MembersDictionary = new Dictionary<string, LabelMembers>();
            RegisterSelfAtViewLabelsContainer();
            SetLanguage();
        }

        private void RegisterSelfAtViewLabelsContainer() {
            // A fresh Guid gives each instance its own key in the container, so registering one
            // view does not replace another.
            Guid guid = Guid.NewGuid();
            string guidstring = guid.ToString();
            ViewLabelsContainer.GetInstance()[guidstring] = this;
        }
        #endregion


        internal Dictionary<string, LabelMembers> MembersDictionary { get; set; }

        #region Review  
        /// <summary>
        /// Indexer, um auf Text und Tooltip eines Labels zuzugreifen.
        /// </summary>
        public LabelMembers this[string key] {
            get {
                // Throws KeyNotFoundException for a key that was never passed to
                // SetTextAndToolTip.
                return MembersDictionary[key];
            }
        }
        #endregion

        protected LabelMembers SetTextAndToolTip(string key, string label, string toolTip, 
                                                 string englishLabel, string englishToolTip) {
            LabelMembers Labelmembers = CheckAndEventuallyCreateNewLabelMembers(key);

            // Blank English texts fall back to the local ones, e.g. label "Name" with englishLabel
            // "" passes "Name" for both.
            if (string.IsNullOrWhiteSpace(englishLabel))
                englishLabel = label;

            if (string.IsNullOrWhiteSpace(englishToolTip))
                englishToolTip = toolTip;

            Labelmembers.SetTextUndToolTip(label, toolTip, englishLabel, englishToolTip);
            return Labelmembers;
        }

        private LabelMembers CheckAndEventuallyCreateNewLabelMembers(string key) {
            if (!MembersDictionary.ContainsKey(key)) {
                LabelMembers memb = new LabelMembers();
                memb.Key = key;
                MembersDictionary.Add(key, memb);
            }
            return MembersDictionary[key];
        }

        /// <summary>
        /// Forwards to ObservableObject.Set with the calling property's name; returns true only
        /// when the value changed and PropertyChanged was raised.
        /// </summary>
        protected bool SetX<T>(ref T field_, T newValue = default(T), [CallerMemberName] string propertyName = null) {
            return Set<T>(ref field_, newValue, propertyName);
        }
    }
}
