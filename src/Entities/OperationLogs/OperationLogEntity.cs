using Garretor.Entities;

namespace Garretor.Dispenser.Entities.OperationLogs
{
    /// <summary>
    /// 操作履歴エンティティ。
    /// </summary>
    public class OperationLogEntity : Entity
    {
        /// <summary>
        /// 操作履歴（中国語）。
        /// </summary>
        public string? ContentCN { get; set; }

        /// <summary>
        /// 操作履歴（英語）。
        /// </summary>
        public string? ContentEN { get; set; }

        /// <summary>
        /// ユーザー名。
        /// </summary>
        public string? Username { get; set; }
    }
}
