namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl
{
    /// <summary> Элемент входа в приложение. </summary>
    internal class EntryPoint : Cyvevia.Base.Services.Impl.NotificationObject, IEntryPoint, IStatusIndicator
    {
        /// <summary> Видимость строки статуса. </summary>
        private System.Windows.Visibility statusBlueVisibility = System.Windows.Visibility.Collapsed;

        /// <summary> Строка статуса. </summary>
        private string statusBlueValue;

        /// <summary> Видимость строки статуса. </summary>
        private System.Windows.Visibility statusRedVisibility = System.Windows.Visibility.Collapsed;

        /// <summary> Строка статуса. </summary>
        private string statusRedValue;

        /// <summary> Текст кнопки ввода в приложение. </summary>
        public string Caption
        {
            get;
            set;
        }

        /// <summary> Изображение кнопки входа в приложение. </summary>
        public System.Drawing.Image Icon
        {
            get;
            set;
        }

        /// <summary> Функция, выполняемая по нажатию кнопки. </summary>
        public System.Func<object> Function
        {
            get;
            set;
        }

        /// <summary> Цвет кнопки ввода в приложение. </summary>
        public System.Windows.Media.Brush Color
        {
            get;
            set;
        }

        /// <summary> Признак того, что кнопка участвует в работе приложения. </summary>
        public bool IsEnabled
        {
            get;
            set;
        }

        /// <summary> Id типа кнопки ввода в приложение. </summary>
        public int Type
        {
            get;
            set;
        }

        /// <summary> Состояния индикаторов на кнопке (или процентов на входе в приложение) </summary>
        /// <param name="blue"> состояние синего индикатора </param>
        /// <param name="red"> состояние красного индикатора </param>
        public void SetStatus(string blue, string red)
        {
            // A null or empty string hides its indicator. Any other text shows it, and the blue
            // and red indicators are set independently of each other.
            this.StatusBlueVisibility = string.IsNullOrEmpty(blue) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            this.StatusBlueValue = blue;

            this.StatusRedVisibility = string.IsNullOrEmpty(red) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            this.StatusRedValue = red;
        }

        /// <summary> Видимость строки статуса. </summary>
        public System.Windows.Visibility StatusBlueVisibility
        {
            get
            {
                return this.statusBlueVisibility;
            }

            set
            {
                this.statusBlueVisibility = value;
                // Each setter raises a change notification even when the value is the same, so
                // bound views refresh on every SetStatus call.
                this.RaisePropertyChanged(() => this.StatusBlueVisibility);
            }
        }

        /// <summary> Состояние синего индикатора на кнопке ввода в приложение. </summary>
        public string StatusBlueValue
        {
            get
            {
                return this.statusBlueValue;
            }

            set
            {
                this.statusBlueValue = value;
                this.RaisePropertyChanged(() => this.StatusBlueValue);
            }
        }

        /// <summary> Видимость строки статуса. </summary>
        public System.Windows.Visibility StatusRedVisibility
        {
            get
            {
                return this.statusRedVisibility;
            }

            set
            {
                this.statusRedVisibility = value;
                this.RaisePropertyChanged(() => this.StatusRedVisibility);
            }
        }

        /// <summary> Состояние красного индикатора на кнопке ввода в приложение. </summary>
        public string StatusRedValue
        {
            get
            {
                return this.statusRedValue;
            }

            set
            {
                this.statusRedValue = value;
                this.RaisePropertyChanged(() => this.StatusRedValue);
            }
        }
    }
}
