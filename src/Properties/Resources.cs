namespace CSSGridIE.Properties
{
    /// <summary>
    /// プロジェクトのリソース（FormMain.cs の using CSSGridIE.Properties が参照する名前空間）
    /// </summary>
    internal class Resources
    {
    }
}
