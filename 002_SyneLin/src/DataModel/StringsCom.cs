namespace SyneLin.DataModel
{
    /// <summary>
    /// Shared marks. finalToBePrinted is the qualification mark of the final a swimmer swims
    /// ("Q"), which csQualyFinal.getFinalType looks for.
    /// </summary>
    public static class StringsCom
    {
        public const string finalToBePrinted = "Q";
    }
}
