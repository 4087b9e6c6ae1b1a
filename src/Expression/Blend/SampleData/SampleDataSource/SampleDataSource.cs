/*
 * Supplies design-time sample data. A source object fills itself from a XAML resource into an
 * observable list of items, each with a text and a boolean property. The source and each item
 * raise PropertyChanged so bindings refresh. Items notify only when a value actually changes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Expression.Blend.SampleData.SampleDataSource
{ 
    public class SampleDataSource : INotifyPropertyChanged
    {
        /// <summary>
        /// Created once and never replaced, so the Collection property needs no change
        /// notification; the loaded XAML fills this same list.
        /// </summary>
        private ItemCollection _Collection = new ItemCollection();        
        public ItemCollection Collection
        {
            get
            {
                return this._Collection;
            } 
        }

        public SampleDataSource()
        {
            // The resource is loaded only when its stream exists. Any exception during lookup or
            // loading is ignored, which leaves Collection empty instead of failing construction.
            try
            {
                Uri resourceUri = new Uri("/355701_Popup;component/SampleData/SampleDataSource/SampleDataSource.xaml", UriKind.Relative);
                if (Application.GetResourceStream(resourceUri) != null)
                {
                    // LoadComponent applies the markup onto this existing instance, so the XAML's
                    // items end up in Collection.
                    Application.LoadComponent(this, resourceUri);
                }
            }
            catch (Exception)
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if (null != eventHandler)
            {
                eventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class Item : INotifyPropertyChanged
    {
        private String _Property1 = string.Empty;
        public String Property1
        {
            get
            {
                return _Property1;
            }

            set
            {
                // Assigning the current value raises nothing; for example, setting "a" twice
                // notifies only once.
                if (_Property1 != value)
                {
                    _Property1 = value;
                    OnPropertyChanged("Property1");
                }
            }
        }

        private Boolean _Property2 = false;
        public Boolean Property2
        {
            get
            {
                return _Property2;
            }

            set
            {
                if (_Property2 != value)
                {
                    _Property2 = value;
                    OnPropertyChanged("Property2");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if (null != eventHandler)
            {
                eventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class ItemCollection : ObservableCollection<Item>
    { 
    }
}
