using System.Drawing;

namespace Manager.Services.WindowsSystem
{
    /// <summary>
    /// Интерфейс сервиса для получения размеров экрана
    /// </summary>
    public interface IWindowsIdentifier
    {
        /// <summary>
        /// Получить размер экрана основного дисплея
        /// </summary>
        Size GetScreenSize();

        /// <summary>
        /// Получить рабочую область экрана (без панели задач)
        /// </summary>
        Size GetWorkingArea();
    }
}
