/*
 * Enumerations shared by the program: evaluation dialog panes, a result code with explicit values
 * where Canceled is -1, color sources, and the point or object selection a form awaits.
 */
namespace ZALBEZO
{
    public enum EvaluationDialogPane
    {
        EvaluationInfo,
        EnterLicense
    }

    internal enum GEResult
    {
        Error = 0,
        Success = 1,
        Canceled = -1
    }

    public enum ColorType
    {
        ByLayer,
        ByObject,
        Defined,
        Default
    }

    public enum FormAction
    {
        None,
        SelectFirstPt,
        SelectSecondPt,
        SelectOpenPolyline,
        SelectClosedPolyline,
        SelectAngle,
        SelectPt,
        SelectDwgObjs
    }
}
