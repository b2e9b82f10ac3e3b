/*
 * Holds the settings for marking sidings on nailers: four edge flags and a saved filter rule set
 * each for sidings and for nailers. Each rule set is edited through a command that loads the saved
 * rules into its filter view model, shows a ThreeFilterWindow modally bound to that view model,
 * and on confirmation converts the view model back into rules. The view models are supplied from
 * outside through their setters. The view models, commands and DoMarking are marked XmlIgnore, so
 * XML serialization keeps only the four flags and the two rule sets.
 */
using Autodesk.Revit.DB;
using System.Windows.Input;
using System.Xml.Serialization;
using Ac.Mui;
using CallaRix.Common.Filtering.Model;
using CallaRix.CommonControls.Filtering.Implementations.Persistance;
using CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.View;
using CallaRix.Wpf.Extensions.Base;

namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Every setter raises PropertyChanged through BindableBase except the two command setters and
    /// the two rule-set properties.
    /// </summary>
    public class SidingMarkingOnNailerConfig : BindableBase
    {
        private bool _markHorizontalTop = false;
        private bool _markHorizontalBottom = false;
        private bool _markVerticalLeft = false;
        private bool _markVerticalRight = false;

        public bool MarkHorizontalTop
        {
            get => _markHorizontalTop;
            set { _markHorizontalTop = value; OnPropertyChanged(nameof(MarkHorizontalTop)); }
        }

        public bool MarkHorizontalBottom
        {
            get => _markHorizontalBottom;
            set { _markHorizontalBottom = value; OnPropertyChanged(nameof(MarkHorizontalBottom)); }
        }

        public bool MarkVerticalLeft
        {
            get => _markVerticalLeft;
            set { _markVerticalLeft = value; OnPropertyChanged(nameof(MarkVerticalLeft)); }
        }

        public bool MarkVerticalRight
        {
            get => _markVerticalRight;
            set { _markVerticalRight = value; OnPropertyChanged(nameof(MarkVerticalRight)); }
        }

        /// <summary>
        /// True when at least one edge is marked: for example only MarkVerticalLeft set gives true,
        /// and the InitDefault state gives false. It is computed on each read, so it is excluded
        /// from XML.
        /// </summary>
        [XmlIgnore]
        public bool DoMarking => MarkHorizontalTop || MarkHorizontalBottom || MarkVerticalLeft || this._markVerticalRight;

       

        #region public Methods

        /// <summary>
        /// Builds a config with every flag false; the two rule sets come from their property
        /// initializers as new FilteringRules instances.
        /// </summary>
        public static SidingMarkingOnNailerConfig InitDefault()
        {
            return new SidingMarkingOnNailerConfig
            {
                MarkHorizontalTop = false,
                MarkHorizontalBottom = false,
                MarkVerticalLeft = false,
                MarkVerticalRight = false
            };
        }

        #endregion

        #region options for sidings filtering parameters

        /// <summary>
        /// This class never creates the view model; it only loads saved rules into it and reads
        /// them back in the command.
        /// </summary>
        [XmlIgnore]
        public FilteringBy3ViewModel<Element, Parameter, object> SidingFilteringVM
        {
            get => _sidingFilteringVm;
            set
            {
                _sidingFilteringVm = value;
                OnPropertyChanged(nameof(SidingFilteringVM));
            }
        }

        [XmlIgnore]
        public ICommand ShowSidingsFilteringCommand
        {
            get
            {
                // Created on first read and reused afterwards unless the setter replaces it.
                if (_showSidingFilteringCommand == null)
                {
                    _showSidingFilteringCommand = new RelayCommandWithRS(ExecuteShowSidingsFilteringCommand);
                }
                return _showSidingFilteringCommand;
            }
            set { _showSidingFilteringCommand = value; }
        }

        private ICommand _showSidingFilteringCommand{ get; set; }

        /// <summary>
        /// Any exception while building the window, loading rules or converting is swallowed, so
        /// SidingFilterRules keeps its previous value.
        /// </summary>
        private void ExecuteShowSidingsFilteringCommand(object param)
        {
            try
            {
                var tfw = new ThreeFilterWindow();

                // uložené hodnoty                
                PersitedFilterWithBooleanOperationManager<Element, Parameter>.SetValuesByConfig(SidingFilteringVM, SidingFilterRules);
                // The saved rules are pushed into the view model before it becomes the
                // DataContext, so the window opens showing the stored filter.
                tfw.DataContext = this.SidingFilteringVM;
                tfw.Title = Localization.GetString("labelSidingFilter");

                // ShowDialog returns true only when the window sets DialogResult to true; cancel
                // or close leaves the stored rules as they were.
                if (tfw.ShowDialog() == true)
                {
                   this.SidingFilterRules = PersitedFilterWithBooleanOperationManager<Element, Parameter>.Convert(SidingFilteringVM);
                }
            }
            catch { }
        }

        /// <summary>
        /// Not XmlIgnore, so this is what persists the siding filter; each confirmed dialog
        /// replaces it with a newly converted object.
        /// </summary>
        public FilteringRules SidingFilterRules { get; set; } = new FilteringRules();

        #endregion

        #region options for nailers filtering parameters
        [XmlIgnore]
        public FilteringBy3ViewModel<Element, Parameter, object> NailerFilteringVM
        {
            get => _nailerFilteringVm;
            set
            {
                _nailerFilteringVm = value;
                OnPropertyChanged(nameof(NailerFilteringVM));
            }
        }
        /// <summary>
        /// Backing fields for both filter view models, read by the properties above and below and
        /// by the two Execute methods.
        /// </summary>
        FilteringBy3ViewModel<Element, Parameter, object> _sidingFilteringVm;
        FilteringBy3ViewModel<Element, Parameter, object> _nailerFilteringVm;

        [XmlIgnore]
        public ICommand ShowNailersFilteringCommand
        {
            get
            {
                if (_showNailersFilteringCommand == null)
                {
                    _showNailersFilteringCommand = new RelayCommandWithRS(ExecuteShowNailersFilteringCommand);
                }
                return _showNailersFilteringCommand;
            }
            set { _showNailersFilteringCommand = value; }
        }

        private ICommand _showNailersFilteringCommand { get; set; }

        /// <summary>
        /// Same load, show and convert sequence as the siding command, applied to NailerFilteringVM
        /// and NailerFilterRules with the nailer title.
        /// </summary>
        private void ExecuteShowNailersFilteringCommand(object param)
        {
            try
            {
                var tfw = new ThreeFilterWindow();

                // uložené hodnoty                
                PersitedFilterWithBooleanOperationManager<Element, Parameter>.SetValuesByConfig(NailerFilteringVM, NailerFilterRules);
                tfw.DataContext = this.NailerFilteringVM;
                tfw.Title = Localization.GetString("labelNailersFilter");

                if (tfw.ShowDialog() == true)
                {
                    this.NailerFilterRules = PersitedFilterWithBooleanOperationManager<Element, Parameter>.Convert(NailerFilteringVM);
                }
            }
            catch { }
        }

        /// <summary>
        /// Persisted nailer filter; like SidingFilterRules it raises no change notification when
        /// replaced.
        /// </summary>
        public FilteringRules NailerFilterRules { get; set; } = new FilteringRules();

        #endregion       
    }
}
