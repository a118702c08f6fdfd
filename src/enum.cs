namespace CSSGridIE
{
    /// <summary>
    /// OpenFileDialog による、ファイルの種類宣言
    /// </summary>
    public enum DialogFilterContents
    {
        /// <summary>
        /// 任意のファイルフレーム
        /// </summary>
        AllFile,
        /// <summary>
        /// mdb
        /// </summary>
        MdbFile,
        /// <summary>
        /// csv
        /// </summary>
        CsvFile,
        /// <summary>
        /// exe
        /// </summary>
        ExeFile,
        /// <summary>
        /// lzh
        /// </summary>
        LzhFile,
        /// <summary>
        /// zip
        /// </summary>
        ZipFile,
        /// <summary>
        /// xls
        /// </summary>
        XlsFile,
        /// <summary>
        /// auc
        /// </summary>
        AUCFile,
    }


    /// <summary>
    /// OpenFileDialog による、ファイルの種類宣言
    /// </summary>
    public enum ExtendedFileFilterContents
    {
        /// <summary>
        /// 任意のファイルフレーム
        /// </summary>
        AllFile,
        /// <summary>
        /// mdb
        /// </summary>
        MdbFile,
        /// <summary>
        /// csv
        /// </summary>
        CsvFile,
        /// <summary>
        /// exe
        /// </summary>
        ExeFile,
        /// <summary>
        /// lzh
        /// </summary>
        LzhFile,
        /// <summary>
        /// zip
        /// </summary>
        ZipFile,
        /// <summary>
        /// xls
        /// </summary>
        XlsFile,
        /// <summary>
        /// auc
        /// </summary>
        AUCFile,
        /// <summary>
        /// css
        /// </summary>
        CSSFile,
    }

	/// <summary>
    /// アイコンの宣言(自分用・情報（青）・注意（黄）・拒否（赤）・疑問（緑）)
    /// </summary>
    public enum MessageIconKind
    {
        /// <summary>
        /// 情報（青）
        /// </summary>
        Information,
        /// <summary>
        /// 疑問（緑）
        /// </summary>
        Question,
        /// <summary>
        /// 注意（黄）
        /// </summary>
        Warning,
        /// <summary>
        /// 注意（黄） 付き CancelあってもOKが返る
        /// </summary>
        WarningOKCancel,
        /// <summary>
        /// 自分用
        /// </summary>
        Hand,
        /// <summary>
        /// 拒否（赤）
        /// </summary>
        Stop,
        /// <summary>
        /// 拒否（赤） 付き CancelあってもOKが返る
        /// </summary>
        StopOKCancel,
    }
}
