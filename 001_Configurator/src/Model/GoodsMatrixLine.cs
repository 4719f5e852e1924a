namespace Configurator.Model
{
    public class GoodsMatrixLine
    {
        /// <summary>
        /// Номер стоки (нумерация с 1)
        /// </summary>
        public ushort LineNumber { get; set; } 

        /// <summary>
        /// Название товара/услуги
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// Стоимость товара/услуги
        /// </summary>
        public decimal Price { get; set; }


    }
}
