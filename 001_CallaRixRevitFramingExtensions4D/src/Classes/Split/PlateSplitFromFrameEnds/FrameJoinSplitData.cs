/*
 * Carries the options for shortening or splitting a framing beam where frames join, and writes
 * them into the beam's parameters. SetToElement writes the build-in-place and wall-link flags and
 * puts the lengthening on the end opposite the split side. SetDefaultValues writes the defaults of
 * a fresh instance instead, letting a profile segment's stored start and end values override them.
 * The two predicates pair a nonzero stud position with a split mode.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Utilities;
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Split.PlateSplitFromFrameEnds
{
    public class FrameJoinSplitData
    {
        public SplitMode SplitType { get; set; } = SplitMode.Shorten;
        public double LengthenDistance { get; set; }
        public int SplitAtStudPossition { get; set; }
        public bool BuildInPlace { get; set; }
        public bool ConnectToLinkedWall { get; set; }
        public bool CutEndByConnectionAngle { get => _cutEndByConnectionAngle; set => _cutEndByConnectionAngle = value; }
        public LengthenShortenByConnectedLayerWidth LengthenShortenByConnectedLayer {get; set;}

        /// <summary>
        /// Defaults to true, so the end is cut by the connection angle unless this is cleared.
        /// </summary>
        bool _cutEndByConnectionAngle = true;

        public FrameJoinSplitData()
        {

        }



        public void SetToElement(Element beam, bool beamStartIsSplit)
        {
            // Any exception from these writes is swallowed, so a beam missing a parameter keeps
            // whatever was written before the failure and no error is raised.
            try
            {
                BeamCreator.SetBuildInPlace(beam, BuildInPlace);
                BeamCreator.SetLinkToConnectedWall(beam, ConnectToLinkedWall);

                // A split at the start puts the lengthening on the end parameter; otherwise it
                // goes on the start parameter.
                if (beamStartIsSplit)
                {
                    FramingParameterUtils.SetParameterValue(beam,
                        GLOBAL_PARAMETERS.GetBeamLenghthenEndParameterName(),
                        LengthenDistance);

                }
                else
                {
                    FramingParameterUtils.SetParameterValue(beam,
                        GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName(),
                        LengthenDistance);
                }
            }
            catch
            {
                // ignore if parameters are not containing specified values
            }
        }

        public static void SetDefaultValues(Element beam, ProfileSegment? segment)
        {
            // A new instance supplies the defaults: both flags false and zero lengthening on both
            // ends.
            var data = new FrameJoinSplitData();

            BeamCreator.SetBuildInPlace(beam, data.BuildInPlace);
            BeamCreator.SetLinkToConnectedWall(beam, data.ConnectToLinkedWall);

            double end = data.LengthenDistance;
            double begin = data.LengthenDistance;

            // Without a segment or its additional settings, both ends stay at zero; each stored
            // value found replaces only its own end.
            if (segment != null && segment.AdditionalSettings != null)
            {
                if (segment.GetSetting(GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName(), out double startValue))
                {
                    begin = startValue;
                }

                if (segment.GetSetting(GLOBAL_PARAMETERS.GetBeamLenghthenEndParameterName(), out double endValue))
                {
                    end = endValue;
                }
            }

            // Unlike SetToElement, these writes are not wrapped in a try, so failures reach the
            // caller.
            FramingParameterUtils.SetParameterValue(beam,
                GLOBAL_PARAMETERS.GetBeamLenghthenEndParameterName(),
                end);

            FramingParameterUtils.SetParameterValue(beam,
                GLOBAL_PARAMETERS.GetBeamLenghthenStartParameterName(),
                begin);

        }

        /// <summary>
        /// A stud position of zero means no position; any other value, negative included, passes.
        /// </summary>
        public bool HasSplitAndValidStudNumber()
        {
            return SplitAtStudPossition != 0 && SplitType == SplitMode.Split;
        }
        public bool HasShortenAndValidStudNumber()
        {
            return SplitAtStudPossition != 0 && SplitType == SplitMode.Shorten;
        }

        public bool LengthenIsZero()
        {
            return LengthenDistance.IsZero();
        }
    }
}
