namespace CSSGridIE.Properties
{
    /// <summary>
    /// プロジェクトのリソース
    /// </summary>
    internal class Resources
    {
    }
}
