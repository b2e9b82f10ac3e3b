/*
 * Sets a beam's build-in-place and link-to-connected-wall yes/no parameters by name, through one
 * shared helper that throws when the parameter is missing or refuses the value.
 */
using System;
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class BeamCreator
    {
        /// <summary>
        /// These names must match the parameters on the beam's family exactly, since lookup is by
        /// name.
        /// </summary>
        public const string BuildInPlaceParameterName = "Build In Place";
        public const string LinkToConnectedWallParameterName = "Link To Connected Wall";

        public static void SetBuildInPlace(Element beam, bool buildInPlace) => SetYesNo(beam, BuildInPlaceParameterName, buildInPlace);

        public static void SetLinkToConnectedWall(Element beam, bool linkToConnectedWall) => SetYesNo(beam, LinkToConnectedWallParameterName, linkToConnectedWall);

        /// <summary>
        /// Yes/no parameters hold 1 or 0; a beam without the parameter throws.
        /// </summary>
        private static void SetYesNo(Element beam, string parameterName, bool value)
        {
            Parameter parameter = beam.LookupParameter(parameterName)
                ?? throw new ArgumentException($"The beam has no parameter '{parameterName}'.", nameof(parameterName));
            // A false result from Set becomes an exception, so a refused value is not silently
            // skipped.
            if (!parameter.Set(value ? 1 : 0))
                throw new InvalidOperationException($"The parameter '{parameterName}' cannot take a yes/no value.");
        }
    }
}
