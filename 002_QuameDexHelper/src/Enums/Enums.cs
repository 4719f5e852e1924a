using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    public enum UnitTypeEnum
    {
        [Description("шт")]
        Pieces = 1,
        [Description("гр")]
        Grams = 2,
        [Description("мл")]
        Milliliters = 3,
    }

    public enum UserRoleEnum
    {
        [Description("Создатель")]
        Creator = 0,              // создатель системы
        [Description("Администратор")]
        Admin = 1,				// системный администратор
        [Description("Техник")]
		Technician = 2,			// технический персонал
        [Description("Бухгалтер")]
		Accountant = 3,			// бухгалтерия
        [Description("Смартфон")]
        Mobile = 4,                // мобильный интерфейс
        [Description("API")]
        API = 5                // программный интерфейс
    }

    public enum VendingMachineManufacturerEnum : byte
    {
        [Description("Не выбран")]
        None = 0,               // не установлен
        [Description("Necta")]
        Necta = 1,              // Necta
        [Description("Unicum")]
        Unicum = 2,             // Unicum
        [Description("Saeco")]
        Saeco = 3,              // Saeco
        [Description("Jofemar")]
        Jofemar = 4,            // Jofemar
        [Description("Bianchi")]
        Bianchi = 5,            // Bianchi
        [Description("Rheavendors")]
        Rheavendors = 6,        // Rheavendors
        [Description("FAS")]
        FAS = 7,                // FAS
        [Description("Crane")]
        Crane = 8,              // Crane
        [Description("Gerhardt")]
        Gerhardt = 9,           // Gerhardt
        [Description("Fuji")]
        Fuji = 10,              // Fuji
        [Description("Sanden Vendo")]
        SandenVendo = 11,        // Sanden Vendo
        [Description("Spengler")]
        Spengler = 12,           // Spengler
        [Description("Lotte")]
        Lotte = 13,              // Lotte
        [Description("MVM")]
        MVM = 14,                // MVM
        [Description("Liskom")]
        Liskom = 15,             // Liskom
        [Description("Avend")]
        Avend = 16,              // Avend
        [Description("Delta")]
        Delta = 17,              // Delta
        [Description("Venson")]
        Venson = 18,             // Venson
        [Description("Royal Vendors")]
        RoyalVendors = 19,       // Royal Vendors
        [Description("Azkoyen")]
        Azkoyen = 20,            // Azkoyen
        [Description("DI-Group")]
        DIGroup = 21,            // DI-Group
        [Description("MDB")]
        Mdb = 22,                // MDB
        [Description("Nuova")]
        Nuova = 23,              // Nuova
        [Description("Cafe")]
        Cafe = 24,               // Cafe
        [Description("Sagoma LeiSa")]
        SagomaLeisa = 25,        // Sagoma LeiSa
        [Description("EVD")]
        Evd = 26,                // EVD
        [Description("EVA")]
        Eva = 27,                // EVA
        [Description("Ubwerk")]
        Ubwerk = 28,             // Ubwerk
        [Description("DyDo")]
        Dydo = 29,               // DyDo
        [Description("Hongbaoshi")]
        Hongbaoshi = 30,         // Hongbaoshi
        [Description("Sielaff")]
        Sielaff = 31,            // Sielaff
        [Description("Datakill")]
        Datakill = 32,           // Datakill
        [Description("Bistop Vending")]
        BistopVending = 33,      // Bistop Vending
        [Description("Automatico")]
        Automatico = 34,         // Automatico
        [Description("Fastsnacks")]
        Fastsnacks = 35,         // Fastsnacks
        [Description("Broketa")]
        Broketa = 36,            // Broketa
        [Description("Unicora")]
        Unicora = 37,            // Unicora
        [Description("Неизвестный")]
        Unknown = 255            // Неизвестный
    }

    public enum VendingMachineStateEnum
    {
        [Description("OK")]
        Regular = 1,           // штатный режим
        [Description("Некритические ошибки")]
        Warnings = 2,          // некритические ошибки
        [Description("Не работает")]
        FatalErrors = 3        // режим ошибки
    }

    public enum TaxSystemTypeEnum
    {
        [Description("ОСН")]
        TaxType1 = 1,            // ОСН
        [Description("УСН доход")]
        TaxType2 = 2,            // УСН доходы
        [Description("УСН доход-расход")]
        TaxType3 = 4,            // УСН доходы-расходы
        [Description("ЕНВД")]
        TaxType4 = 8,            // ЕНВД
        [Description("ЕСН")]
        TaxType5 = 16,           // ЕСН 
        [Description("ПСН")]
        TaxType6 = 32            // ПСН
    }

    public enum TaxTypeEnum : byte
    {
        [Description("НДС 18%")]
        Tax18 = 1,               // НДС 18%
        [Description("НДС 10%")]
        Tax10 = 2,               // НДС 10%
        [Description("НДС 18/118")]
        Tax18_118 = 3,           // НДС 18/118
        [Description("НДС 10/110")]
        Tax10_110 = 4,           // НДС 10/110
        [Description("НДС 0%")]
        Tax0 = 5,                // НДС 0%
        [Description("Без НДС")]
        NoTax = 6,               // Без НДС
        [Description("Задается в ЛК")]
        Default = 7              // Задается в ЛК
    }

    public enum SaleEventCatchTypeEnum : byte
    {
        [Description("Не выбран")]
        None = 0,                              // Не выбран
        [Description("Событие в шине")]
        EventInBus = 1,                        // Событие в шине
        [Description("Эмуляция Cashless1")]
        CashlessEmulation1 = 2,                // Эмуляция Cashless1
        [Description("Эмуляция Cashless2")]
        CashlessEmulation2 = 3,                // Эмуляция Cashless2
        [Description("Аудит статистики")]
        Audit = 4                              // Аудит статистики
    }

    public enum StatusEnum
    {
        NoConnection = 1,                    // нет соединения
        NoPaymentSystems = 2,                // нет платежных систем
        FarmOnline = 3,                      // переустановка статуса связи аппарата
        NoSales = 4,                         // нет продаж уже 72 часа при активной связи с автоматом
        NoService = 5,                       // просрочено время обслуживания аппарата
        NoFillup = 6,                        // просрочено время для выезда на загрузку аппарата
        NoEncashment = 7,                    // просрочено время для инкассации аппарата
        NotSendInOFD = 8,                    // не отправлен чек в ОФД
        FewChange = 9,                       // для работы недостаточно размена в монетоприемнике
        FewGoods = 10,                       // для работы недостаточно товаров в автомате <2 пунктов с не пустой ячейкой
        NotWorkCashregister = 11,            // некорректно работает фискальный накопитель
        EndedTimeWork = 12,                  // время окончания работы
        NotInitializedCoinsNominals = 14,    // не определен номинал у монет
        NotInitializedBillsNominals = 15,    // не определен номинал у банкнот
        LongTimeWasNotCoins = 16,            // долго не было выдачи монет
        LongTimeWasNotBills = 17,            // долго не было выдачи банкнот
        Updating = 18,                       // обновление прошивки
        UpdateDownloaded = 19,               // загружена прошивка
        Service = 20,                        // аппарат в режиме обслуживания
        MatrixDownloaded = 21,               // загружена матрица
        PaymentSystemsIsDisabled = 22,       // отключена приемка денег
        DifferentsSettings = 23,             // несоответствие установленной сотрудниками и выставленной системой сетки цен
        NoPower = 24,                        // нет внешнего питания
        NoAddress = 25,                      // нет адреса
        VMNotWorking = 26,                    // аппарат не работает
        DifferentPrices = 27,                // цены от разных автоматов
        WrongDateTime = 28,                  // неправильно настроено время и/или дата
        NoExchange = 29,
        OneWayExchange = 30
    }

    /// <summary>
    /// Тип состояния прилавка
    /// </summary>
    public enum StatusTypeEnum
    {
        /// <summary>
        /// Информation
        /// </summary>
        Information = 1,
        /// <summary>
        /// Warning
        /// </summary>
        Warning = 2,
        /// <summary>
        /// FatalError
        /// </summary>
        FatalError = 3
    }

    /// <summary>
    /// Типы службы
    /// </summary>
    public enum ServiceTypeEnum
    {

        /// <summary>
        /// Слушатель TCP 1
        /// </summary>
        TcpService1 = 1,

        /// <summary>
        /// Слушатель TCP 2
        /// </summary>
        TcpService2 = 2,

        /// <summary>
        /// Служба мониторинга очереди команд 1
        /// </summary>
        ObserverWorkFlow = 3,

        /// <summary>
        /// Служба сообщений MX-терминалу
        /// </summary>
        NotificationService = 4,

        /// <summary>
        /// Служба мониторинга очереди команд 2
        /// </summary>
        FinanceWorkFlow = 5,

        /// <summary>
        /// Служба эмуляции
        /// </summary>
        Emulator = 6,

        /// <summary>
        /// Служба обработки очереди хелпера
        /// </summary>
        HelperService = 7
    }

    /// <summary>
    /// Типы моделей
    /// </summary>
    public enum VendingMachineTypeEnum
    {
        /// <summary>
        /// Кофемашина
        /// </summary>
        Coffee = 1,

        /// <summary>
        /// Снэк автомат
        /// </summary>
        Snack = 2,

        /// <summary>
        /// Пром. товары
        /// </summary>
        Product = 3,

        /// <summary>
        /// Настольный автомат
        /// </summary>
        Desktop = 4,

        /// <summary>
        /// Комбо автомат
        /// </summary>
        Combined = 5,

        /// <summary>
        /// Копировальный аппарат
        /// </summary>
        Copier = 6,

        /// <summary>
        /// Автомат на товар счетных единиц
        /// </summary>
        Pieces = 7
    }

    /// <summary>
    /// Режим работы
    /// </summary>
    public enum WorkModeTypeEnum : byte
    {
        /// <summary>
        /// Прослушивание служебной информации монетоприемника
        /// </summary>
        [Description("Прослушивание")]
        Listening = 1,

        /// <summary>
        /// Управление автоматом
        /// </summary>
        [Description("Управление")]
        Master = 2
    }
}
