using System;
using Manager.Entity.GameObjects.Types;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    /// <summary>
    /// Данные по игровым объектам, необходимые клиенту для работы с ними
    /// </summary>
    [DataContract]
    [Serializable]
    public class GraphicsTypeInfo
    {
        /** Адрес спрайта объекта на сервере */
        [DataMember(Name = "lu")]
        public DescriptionEntity Url { get; set; }

        /** Адрес превью-image объекта на сервере */
        [DataMember(Name = "p")]
        public string PreviewUrl { get; set; }

        /** Адрес маленькой превью-image объекта на сервере */
        [DataMember(Name = "s")]
        public string PreviewSmallUrl { get; set; }

        /** Координаты точки попадания объекта на картинке по оси X */
        [DataMember(Name = "x")]
        public int X { get; set; }

        /** Координаты точки попадания объекта на картинке по оси Y */
        [DataMember(Name = "y")]
        public int Y { get; set; }

        /** Размер объекта по оси X, если спрайт не изменяется по времени */
        [DataMember(Name = "sx")]
        public int SizeX { get; set; }

        /** Размер объекта по оси Y, если спрайт не изменяется по времени */
        [DataMember(Name = "sy")]
        public int SizeY { get; set; }

        /// <summary>
        /// Коэффициенты смещения объекта от точки попадания. На них умножается размер объекта.
        /// Могут просто в некоторых случаях присылаться
        /// - если спрайт не изменяется по времени, - тогда для смещения по оси Y(height) нужно использовать SizeY
        /// - если спрайт изменяется по времени, - тогда для смещения по оси Y(height) нужно использовать 
        ///   sizeY нужного кадра анимации
        /// </summary>
        [DataMember(Name = "ox")]
        public int OffsetX { get; set; }
        /// <summary>
        /// Same rule as OffsetX: a coefficient multiplied by the object's Y size, either SizeY or
        /// the current frame's height.
        /// </summary>
        [DataMember(Name = "oy")]
        public int OffsetY { get; set; }

        /// <summary>
        /// Длительность проигрывания анимации
        /// </summary>
        [DataMember(Name = "a")]
        public double AnimationDuration { get; set; }

        /** Таблица z-order для клиента */
        [DataMember(Name = "n")]
        public ClientSortOrder ClientSortOrder { get; set; }

        /// <summary>
        /// Compared as a time value; stored as double like the other timestamps in these models.
        /// </summary>
        [DataMember(Name = "l")]
        public double NewUntil { get; set; }

        /** Слой сцены */
        [DataMember(Name = "z")]
        public SceneLayer Layer{ get; set; }
    }
}
