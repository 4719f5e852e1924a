using System.ComponentModel;

namespace QuameDex.Helper.Enums.Hardware
{
    /// <summary>
    /// Состояние монетоприемника
    /// </summary>
    public enum CoinAcceptorStateEnum
    {
        /// <summary>
        /// Нет ошибок
        /// </summary>
        [Description("OK")]
        OK = 0,
        /// <summary>
        /// Не установлен
        /// </summary>
        [Description("Не установлен")]
        None,
        /// <summary>
        /// В устройстве неизвестная ошибка
        /// </summary>
        [Description("Неизвестная ошибка")]
        UnknownError,
        /// <summary>
        /// Нет связи с устройством
        /// </summary>
        [Description("Нет связи")]
        NoConnection,
        [Description("Неисправен сенсор")]
        DefectiveTubeSensor,
        /// <summary>
        /// Акцептор отключен
        /// </summary>
        [Description("Акцептор отключен")]
        AcceptorUnplugged,
        [Description("Застревание в тубе")]
        TubeJam,
        [Description("Застревание на входе")]
        CoinJam
    }

    /// <summary>
    /// Состояние купюроприемника
    /// </summary>
    public enum BillValidatorStateEnum
    {
        /// <summary>
        /// Нет ошибок
        /// </summary>
        [Description("OK")]
        OK = 0,
        /// <summary>
        /// Не установлен
        /// </summary>
        [Description("Не установлен")]
        None,
        /// <summary>
        /// В устройстве неизвестная ошибка
        /// </summary>
        [Description("Неизвестная ошибка")]
        UnknownError,
        /// <summary>
        /// Нет связи с устройством
        /// </summary>
        [Description("Нет связи")]
        NoConnection,
        [Description("Неисправен моторчик")]
        DefectiveMotor,
        [Description("Неисправен сенсор")]
        SensorProblem,
        [Description("Зажевана купюра")]
        ValidatorJammed,
        [Description("Снят стекер")]
        CashBoxOutOfPosition
    }

    /// <summary>
    /// Состояние безналичного приема
    /// </summary>
    public enum CashlessStateEnum
    {
        /// <summary>
        /// Нет ошибок
        /// </summary>
        [Description("OK")]
        OK = 0,
        /// <summary>
        /// Не установлен
        /// </summary>
        [Description("Не установлен")]
        None,
        /// <summary>
        /// В устройстве неизвестная ошибка
        /// </summary>
        [Description("Неизвестная ошибка")]
        UnknownError,
        /// <summary>
        /// Нет связи с устройством
        /// </summary>
        [Description("Нет связи")]
        NoConnection
    }

    /// <summary>
    /// Состояние дисплея
    /// </summary>
    public enum DisplayStateEnum
    {
        /// <summary>
        /// Нет ошибок
        /// </summary>
        [Description("OK")]
        OK = 0,
        /// <summary>
        /// Не установлен
        /// </summary>
        [Description("Не установлен")]
        None,
        /// <summary>
        /// В устройстве неизвестная ошибка
        /// </summary>
        [Description("Неизвестная ошибка")]
        UnknownError,
        /// <summary>
        /// Нет связи с устройством
        /// </summary>
        [Description("Нет связи")]
        NoConnection
    }

    /// <summary>
    /// Состояние принтера
    /// </summary>
    public enum PrinterStateEnum
    {
        /// <summary>
        /// Нет ошибок
        /// </summary>
        [Description("OK")]
        OK = 0,
        /// <summary>
        /// Не установлен
        /// </summary>
        [Description("Не установлен")]
        None,
        /// <summary>
        /// В устройстве неизвестная ошибка
        /// </summary>
        [Description("Неизвестная ошибка")]
        UnknownError,
        /// <summary>
        /// Нет связи с устройством
        /// </summary>
        [Description("Нет связи")]
        NoConnection
    }

    /// <summary>
    /// Состояние устройства фискализации
    /// </summary>
    public enum CashregisterStateEnum
    {
        /// <summary>
        /// Устройство исправно
        /// </summary>
        [Description("OK")]
        OK,
        /// <summary>
        /// Устройство отсутствует
        /// </summary>
        [Description("Не установлена")]
        None,
        /// <summary>
        /// В устройстве неизвестная ошибка
        /// </summary>
        [Description("Неизвестная ошибка")]
        UnknownError,
        /// <summary>
        /// Нет связи с устройством
        /// </summary>
        [Description("Нет связи")]
        NoConnection,
        /// <summary>
        /// Неверная СНО
        /// </summary>
        [Description("Неверная СНО")]
        WrongTaxSystemType,
        /// <summary>
        /// Ошибка ПУ
        /// </summary>
        [Description("Ошибка ПУ")]
        WrongStatePrinter,
        /// <summary>
        /// Нет связи с ФН
        /// </summary>
        [Description("Нет связи с ФН")]
        FiscalStorageNoConnect,
        /// <summary>
        /// Превышено время отправки в ОФД
        /// </summary>
        [Description("Превышено время отправки в ОФД")]
        WaitingTimeExceeded,
        /// <summary>
        /// Неверный формат команды
        /// </summary>
        [Description("Неверный формат команды")]
        FiscalStorageWrongFormat,
        /// <summary>
        /// Неверное состояние ФН
        /// </summary>
        [Description("Неверное состояние ФН")]
        FiscalStorageWrongState,
        /// <summary>
        /// Ошибка ФН
        /// </summary>
        [Description("Ошибка ФН")]
        FiscalStorageError,
        /// <summary>
        /// Ошибка KC ФН
        /// </summary>
        [Description("Ошибка KC ФН")]
        FiscalStorageCryptoprocessorError,
        /// <summary>
        /// Закончен срок эксплуатации ФН
        /// </summary>
        [Description("Закончен срок эксплуатации ФН")]
        FiscalStorageLifeTime,
        /// <summary>
        /// Архив ФН переполнен
        /// </summary>
        [Description("Архив ФН переполнен")]
        FiscalStorageArchiveIsFull,
        /// <summary>
        /// Неверное дата/время
        /// </summary>
        [Description("Неверное дата/время")]
        FiscalStorageWrongTime
    }
}
