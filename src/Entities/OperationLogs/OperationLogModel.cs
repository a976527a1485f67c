using System;

namespace Garretor.Dispenser.Entities.OperationLogs
{
    /// <summary>
    /// 操作履歴モデル。
    /// </summary>
    public class OperationLogModel
    {
        /// <summary>
        /// 行番号。
        /// </summary>
        public int RowNum { get; set; }
        /// <summary>
        /// 操作内容。
        /// </summary>
        public string? Content { get; set; }

        /// <summary>
        /// ユーザー名。
        /// </summary>
        public string? Username { get; set; }

        /// <summary>
        /// 作成日時。
        /// </summary>
        public virtual DateTime CreationTime { get; set; }
    }
}
