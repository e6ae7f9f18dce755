using System;

namespace Manager.Services.Logic
{
    /// <summary>
    /// Abstract interface for logic commands in the game automation system
    /// Core interface for all game automation commands
    /// </summary>
    public interface ILogicCommand
    {
        /// <summary>
        /// Включена ли команда
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Получить время следующей проверки в секундах
        /// </summary>
        int DefaultIntervalSeconds { get; set; }

        /// <summary>
        /// Получить время следующей проверки в секундах выставленный отдельно
        /// </summary>
        int CalculatedIntervalSeconds { get; set; }

        /// <summary>
        /// Task Timeout для данной команды
        /// </summary>
        int MaximumAllowedTimeoutSeconds { get; }

        /// <summary>
        /// Приоритет данной команды
        /// </summary>
        int Priority { get; set; }

        /// <summary>
        /// Время последнего выполнения
        /// </summary>
        DateTime LastExecutionTime { get; set; }

        /// <summary>
        /// Метод, вызываемый по таймеру
        /// </summary>
        bool Execute();

        /// <summary>
        /// Перерасчитать период выполнения
        /// </summary>
        void SetPeriod(int calculatedInterval);
    }
}
