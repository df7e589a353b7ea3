// Stand-in for GongSolutions.Wpf.DragDrop: an items control that is both drag source and drop
// target lets its items be reordered by dragging one onto another.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        private const string ItemFormat = "GongSolutions.Wpf.DragDrop.Item";

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        private static object _pressedItem;
        private static Point _pressedAt;

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.PreviewMouseLeftButtonDown -= OnMouseDown;
            element.PreviewMouseMove -= OnMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseLeftButtonDown += OnMouseDown;
                element.PreviewMouseMove += OnMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.AllowDrop = (bool)e.NewValue;
            element.Drop -= OnDrop;
            if ((bool)e.NewValue)
                element.Drop += OnDrop;
        }

        private static void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            _pressedAt = e.GetPosition(null);
            _pressedItem = ItemAt((ItemsControl)sender, e.OriginalSource);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            var moved = e.GetPosition(null) - _pressedAt;
            if (_pressedItem == null || e.LeftButton != MouseButtonState.Pressed
                || Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance
                && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;
            var item = _pressedItem;
            _pressedItem = null;
            System.Windows.DragDrop.DoDragDrop((DependencyObject)sender, new DataObject(ItemFormat, item), DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged item to the place of the item it is dropped on, or to the end.
        /// </summary>
        private static void OnDrop(object sender, DragEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            var items = itemsControl.ItemsSource as IList ?? itemsControl.Items;
            var item = e.Data.GetData(ItemFormat);
            var from = items.IndexOf(item);
            if (from < 0)
                return;
            var target = ItemAt(itemsControl, e.OriginalSource);
            var to = target == null ? items.Count - 1 : items.IndexOf(target);
            items.RemoveAt(from);
            items.Insert(to, item);
            e.Handled = true;
        }

        private static object ItemAt(ItemsControl itemsControl, object source)
        {
            var container = source is DependencyObject element ? ItemsControl.ContainerFromElement(itemsControl, element) : null;
            return container == null ? null : itemsControl.ItemContainerGenerator.ItemFromContainer(container);
        }
    }
}
