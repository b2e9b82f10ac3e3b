/*
 * Holds the text settings for a mark: font size, placement and offset of the text, plus BTL
 * options for whether text is written, its vertical and horizontal alignment, its height and a
 * cross offset. The BTL properties raise PropertyChanged through the class's own
 * INotifyPropertyChanged implementation, while the first three are plain get/set pairs.
 */
using System.ComponentModel;
using CallaRix.Wpf.Extensions.Base;

namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public class TextPositionRule : INotifyPropertyChanged
    {
        /// <summary>
        ///  velikosti  fontu
        /// </summary>
        private FontSizeEnumerationType _textFontSize = FontSizeEnumerationType.Small;

        /// <summary>
        /// The setter raises no PropertyChanged, so a bound view sees a new value only when it
        /// reads the property again; TextPlacement and TextPositionOffset behave the same way.
        /// </summary>
        public FontSizeEnumerationType TextFontSize
        {
            get { return _textFontSize; }
            set { _textFontSize = value; }
        }

        /// <summary>
        /// vyregulování textu na značce
        /// </summary>
        private TextPositioningType _textPlacement = TextPositioningType.End;
        /// <summary>
        /// vyregulování textu na značce
        /// </summary>
        public TextPositioningType TextPlacement
        {
            get { return _textPlacement; }
            set { _textPlacement = value; }
        }

        /// <summary>
        /// při vyregulování typu 'Vlastní přesah'
        /// </summary>
        private double _textPositionOffset = 0.8202099737532808;
        /// <summary>
        /// při vyregulování typu 'Vlastní přesah'
        /// </summary>
        public double TextPositionOffset
        {
            get { return _textPositionOffset; }
            set { _textPositionOffset = value; }
        }


        /// <summary>
        /// Each BTL value sits in a public auto-property with an underscore name, which the
        /// matching notifying property reads and writes.
        /// </summary>
        public BtlMarkingTextYesNo _textYesNoBtl { get; set; } = BtlMarkingTextYesNo.No;
        public BtlMarkingTextYesNo TextYesNoBtl
        {
            get { return _textYesNoBtl; }
            set { _textYesNoBtl = value; OnPropertyChanged("TextYesNoBtl"); }
        }

        #region při konvertování se již neukládá do presetu (poloha z kvůli formátování textu)

        public BtlMarkingVerticalPosition _verticalPositionBtl { get; set; } = BtlMarkingVerticalPosition.Center;
        public BtlMarkingVerticalPosition VerticalPositionBtl
        {
            get { return _verticalPositionBtl; }
            set { _verticalPositionBtl = value; OnPropertyChanged("VerticalPositionBtl"); }
        }

        public BtlMarkingHorizontalPosition _horizontalPositionBtl { get; set; } = BtlMarkingHorizontalPosition.Right;
        public BtlMarkingHorizontalPosition HorizontalPositionBtl
        {
            get { return _horizontalPositionBtl; }
            set { _horizontalPositionBtl = value; OnPropertyChanged("HorizontalPositionBtl"); }
        }

        public double _heightOfText { get; set; } = 0.03280839895013123;
        public double HeightOfText
        {
            get { return _heightOfText; }
            set { _heightOfText = value; OnPropertyChanged("HeightOfText"); }
        }

        /// <summary>
        /// No initializer, so the cross offset starts at 0.0.
        /// </summary>
        public double _textCrossMeasOffset { get; set; }
        public double TextCrossMeasOffset
        {
            get { return _textCrossMeasOffset; }
            set { _textCrossMeasOffset = value; OnPropertyChanged("TextCrossMeasOffset"); }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copying the event to a local before the null check means a handler removed between the
        /// check and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
