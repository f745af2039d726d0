/*
 * Code-behind that keeps a 3D viewer, an inventory tree grid and two Gantt controls (the full
 * schedule and a filtered one) in step with MainWindowVM. Gantt selection changes are debounced
 * through a 500 ms one-shot timer before they are copied into the view model, and they are copied
 * only while the Gantt holds focus, which the GotFocus handlers record. Binding TargetUpdated
 * events carry changes the other way: when the view model pushes items, selections or viewer
 * parameters, the handlers expand ancestor rows, reselect and scroll. The viewer control is
 * created in window_Loaded, and the Gantt selection handlers are attached there as well.
 */
namespace ScheduleIntegrator {
   using ScheduleIntegrator.ViewModels;
   using System;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using System.ComponentModel;
   using System.Linq;
   using System.Windows;
   using System.Windows.Controls;
   using System.Windows.Data;
   using System.Windows.Threading;
   using Assemble.Desktop.ViewerControl;
   using Assemble.Public;
   using Syncfusion.UI.Xaml.Grid;
   using Syncfusion.UI.Xaml.TreeGrid;
   using Syncfusion.Windows.Controls.Gantt;
   using Syncfusion.Windows.Tools.Controls;
   using Assemble.Desktop.WpfControl.Models;
   using Syncfusion.Windows.Controls.Grid;
   using Syncfusion.Windows.Controls.Gantt.Chart;
   using ScheduleIntegrator.Models;
   using Assemble.Desktop.Common;
   using Syncfusion.UI.Xaml.ScrollAxis;


   /// <summary>
   /// Interaction logic for MainWindow.xaml.
   /// </summary>
   public partial class MainWindow {
      #region Variables

      /// <summary>
      /// One-shot timer: each Gantt selection change starts it and the tick stops it, so a burst of
      /// changes that arrives within the interval produces a single view model update.
      /// </summary>
      DispatcherTimer _scheduleSelectedItemsDispatcherTimer;

      /// <summary>
      /// Read from DataContext on every access, so it is null until the DataContext is a
      /// MainWindowVM; the handlers below expect it to be set.
      /// </summary>
      MainWindowVM ViewModel => DataContext as MainWindowVM;

      #endregion //Variables

      #region Constructor

      public MainWindow() {
         InitializeComponent();
         // Gantt Charts 
         ganttControl.Loaded += Gantt_Loaded;
         // Both Gantt controls share one Loaded handler.
         ganttControlFiltered.Loaded += Gantt_Loaded;
         // time between checking selected items for gantt chart and sfTreeGrid
         _scheduleSelectedItemsDispatcherTimer = new DispatcherTimer();
         _scheduleSelectedItemsDispatcherTimer.Tick += scheduleSelectedItemsDispatcherTimer_Tick;
         _scheduleSelectedItemsDispatcherTimer.Interval = TimeSpan.FromMilliseconds(500);
      }

      #endregion //Constructor

      #region Methods
      void scheduleSelectedItemsDispatcherTimer_Tick(object sender, EventArgs e) {
         // Selection is pushed only when the Gantt has focus, so selections written into a Gantt
         // from the view model while another control is focused are not copied back.
         if(ViewModel.FocusControl == ViewModels.FocusControl.Gantt) {
            // Filter mode decides which of the two Gantt controls supplies the selection.
            if(ViewModel.InFilterScheduleMode) {
               ViewModel.ScheduleSelectedItems = ganttControlFiltered.SelectedItems;
            } else {
               ViewModel.ScheduleSelectedItems = ganttControl.SelectedItems;
            }
         }
         // Stopping here makes the timer fire once per start.
         _scheduleSelectedItemsDispatcherTimer.Stop();
      }

      private void Gantt_Loaded(object sender, RoutedEventArgs e) {
         GanttControlEx activeGantt = (GanttControlEx)sender;
         // The chart area is disabled and the task grid is made read-only, which leaves selection
         // as the only interaction.
         var ganttChart = activeGantt.FindName<GanttChart>("PART_GanttChart");
         if(ganttChart is not null)
            ganttChart.IsEnabled = false;
         // set property for left grid (task list) to read-only
         activeGantt.GanttGrid.ReadOnly = true;
         // The named controls are used rather than sender, so loading either Gantt refreshes the
         // node references of both.
         ViewModel.GanttGridSelectedNodes = ganttControl.GanttGrid.SelectedNodes;
         ViewModel.GanttFilteredGridSelectedNodes = ganttControlFiltered.GanttGrid.SelectedNodes;
      }

      /// <summary>
      /// Creates the HoopsViewControl to attach to the window and viewerFormHost.
      /// </summary>
      private void window_Loaded(object sender, RoutedEventArgs e) {

         var viewControl = new HoopsViewControl(System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) {
            BackColor = System.Drawing.Color.White,
            Dock = System.Windows.Forms.DockStyle.Fill,
            Location = new System.Drawing.Point(0, 0),
            Name = "hoopsViewControl1",
            TabIndex = 1
         };
         // Picks made in the viewer flow into the view model through this handler.
         viewControl.ViewerSelectionChanged += hoopsViewControl_ViewerSelectionChanged;
         windowsFormsHost.Child = viewControl;
         // A change in either Gantt's selection restarts the debounce timer rather than updating
         // the view model directly.
         ganttControl.SelectedItems.CollectionChanged += GanttSelectedItems_CollectionChanged;
         ganttControlFiltered.SelectedItems.CollectionChanged += GanttSelectedItems_CollectionChanged;
      }

      void GanttSelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
         _scheduleSelectedItemsDispatcherTimer.Start();
      }

      private void Gantt_TargetUpdated(object sender, DataTransferEventArgs e) {
         GanttControlEx activeGantt = (GanttControlEx)sender;
         // Runs when a binding pushes a new value into a Gantt; the property name decides the
         // action.
         switch(e.Property.Name) {
            case nameof(GanttControlEx.ItemsSource): {
               GridStyleInfo cellDateStyle = new GridStyleInfo {
                  CellType = "DateTimeEdit",
                  VerticalAlignment = VerticalAlignment.Center,
                  HorizontalAlignment = HorizontalAlignment.Right,
                  DateTimeEdit = new GridDateTimeEditStyleInfo {
                     IsVisibleRepeatButton = false
                  }
               };
               // Both columns are inserted at index 5 and the second insert pushes the first
               // along, so Act. Start Date ends up at 5 and Act. Finish Date at 6. They share one
               // date style with the spin buttons hidden.
               activeGantt.GanttGrid.Columns.Insert(5, new GridTreeColumn {
                  HeaderText = "Act. Finish Date",
                  MappingName = "ActualFinishDate",
                  StyleInfo = cellDateStyle
               });
               activeGantt.GanttGrid.Columns.Insert(5, new GridTreeColumn {
                  HeaderText = "Act. Start Date",
                  MappingName = "ActualStartDate",
                  StyleInfo = cellDateStyle
               });
               // Only the unfiltered Gantt seeds the filter date range, and only when its start
               // time is later than 1 Jan 1900; earlier values are treated as unset.
               if(activeGantt == ganttControl && activeGantt.ActualStartTime > new System.DateTime(1900, 1, 1)) {
                  userControlFilterDateStart.DateTime = activeGantt.ActualStartTime;
                  userControlFilterDateEnd.DateTime = activeGantt.ActualEndTime;
               }

               break;
            }
            case nameof(GanttControlEx.ScheduleSelectedItems): {
               // A hidden Gantt ignores selection pushes, so only the visible one of the pair
               // reacts.
               if(activeGantt.Visibility == System.Windows.Visibility.Hidden) return;

               if(ViewModel.ScheduleSelectedItems.Count == 0) {
                  // clear all selected nodes in gantt
                  activeGantt.SelectedItems.Clear();
                  return;
               }

               // if we have a selection, clear the current selection
               var selectedItems = new List<object>(ViewModel.ScheduleSelectedItems);
               // and select the scheduled items
               activeGantt.SelectedItems.Clear();
               selectedItems.ToList().ForEach(tde => activeGantt.SelectedItems.Add(tde));
               // One set is shared across all selected items, so an ancestor common to several
               // selections is expanded only once.
               var expandedNodes = new HashSet<object>();

               foreach(var o in activeGantt.SelectedItems) {
                  ShowScheduleRow(o as IGanttTask, activeGantt, expandedNodes);
               }
               // The non-empty check above guarantees an item at index 0. Rows are expanded before
               // the index is read, and the view scrolls to the first selected task.
               int tde_rowIndex = activeGantt.GanttGrid.GanttModel.GetRowIndexFromItem(activeGantt.SelectedItems[0]);
               var model = activeGantt.GanttGrid.Model.TreeGrid;
               model?.ScrollInView(new Syncfusion.Windows.Controls.Cells.RowColumnIndex(tde_rowIndex, 0));
               break;
            }
         }


      }

      private void ShowScheduleRow(
         IGanttTask tde,
         GanttControlEx activeGanttControl,
         HashSet<object> expandedNodes
         ) {
         var list = new List<IGanttTask>();
         // Walks ParentNode up to the root, then reverses the list so expansion runs from the root
         // down. Only the ancestors are expanded, not the task itself.
         while((tde = tde.ParentNode) is not null)
            list.Add(tde);
         list.Reverse();
         foreach(var t in list) {
            if(!expandedNodes.Contains(t)) {
               expandedNodes.Add(t);
               // Get the Row Index
               var rowIndex = activeGanttControl.GanttGrid.GanttModel.GetRowIndexFromItem(t);
               activeGanttControl.GanttGrid.Model.TreeGrid?.ExpandNode(rowIndex);
            }
         }
      }

      private void hoopsViewControl_ViewerSelectionChanged(object sender, EventArgs e) {
         var vc = windowsFormsHost.Child as HoopsViewControl;
         // Marshalled onto the application dispatcher. It acts only while the host has focus, so
         // selections set from other controls do not feed back.
         Application.Current.Dispatcher.Invoke(() => {
            // viewer control object has focus, and we want to highlight the active row (if any)
            if(!windowsFormsHost.IsFocused)
               return;
            // The pick set is copied into SelectedIds even when it is empty, which clears the
            // bound selection; only a non-empty pick is applied back to the viewer.
            windowsFormsHost.SelectedIds = new HashSet<string>(vc.PickSet);
            if(vc.PickSet.Count() == 0)
               return;
            vc.SelectIDs(new HashSet<string>(vc.PickSet));
         });
      }

      /// <summary>
      /// Same ancestor walk as ShowScheduleRow, applied to inventory tree grid rows.
      /// </summary>
      void ShowGridRow(TreeGridRow gr, HashSet<object> expandedNodes) {
         var list = new List<TreeGridRow>();
         while((gr = gr.Parent) is not null)
            list.Add(gr);
         list.Reverse();

         foreach(var r in list) {
            if(!expandedNodes.Contains(r)) {
               expandedNodes.Add(r);
               var node = sfTreeGridInventory.View.Nodes.GetNode(r);
               sfTreeGridInventory.ExpandNode(node);
            }
         }
      }

      private async void windowsFormsHost_TargetUpdated(object sender, DataTransferEventArgs e) {
         var vc = windowsFormsHost.Child as HoopsViewControl;
         var targetViewerHost = e.TargetObject as ViewerWindowsFormHost;
         switch(e.Property.Name) {
            case nameof(windowsFormsHost.LoadViewParams): {
               // Null LoadViewParams clears the viewer instead of loading a view.
               if(targetViewerHost.LoadViewParams is null) {
                  vc?.Clear();
                  return;
               }

               await vc.LoadView(
                  targetViewerHost.LoadViewParams.Client,
                  targetViewerHost.LoadViewParams.FederatedView,
                  targetViewerHost.LoadViewParams.ModelIds);
               break;
            }
            case nameof(windowsFormsHost.SelectedIds): {
               // Null SelectedIds or a missing viewer control leaves the viewer selection
               // unchanged.
               if(targetViewerHost.SelectedIds is null || vc is null)
                  return;
               vc.SelectIDs(targetViewerHost.SelectedIds);
               break;
            }
         }
      }

      private void treeGrid_TargetUpdated(object sender, DataTransferEventArgs e) {
         // A null SelectedItems counts as zero, so the handler returns when nothing is selected.
         if((sfTreeGridInventory.SelectedItems?.Count() ?? 0) == 0)
            return;
         var selectedItems = new List<object>(sfTreeGridInventory.SelectedItems);
         var expandedNodes = new HashSet<object>();
         foreach(var o in selectedItems) {
            ShowGridRow(o as TreeGridRow, expandedNodes);
         }

         // After the ancestors are expanded, the selection is cleared and re-added. The last
         // selected item becomes the current item and the scroll target.
         sfTreeGridInventory.SelectedItems.Clear();
         selectedItems.ForEach(o => sfTreeGridInventory.SelectedItems.Add(o));
         sfTreeGridInventory.SelectedItem = selectedItems.Last();
         int tgr_rowIndex = TreeGridIndexResolver.ResolveToRowIndex(sfTreeGridInventory, sfTreeGridInventory.SelectedItem);
         sfTreeGridInventory.ScrollInView(new RowColumnIndex(tgr_rowIndex, 0));
      }

      private void treeGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e) {
         ViewModel.TreeGridSelectedItems = sfTreeGridInventory.SelectedItems;
      }

      private void sfTreeGridUpdates_SelectionChanged(object sender, GridSelectionChangedEventArgs e) {
         ViewModel.TreeGridUpdatesSelectedItems = sfTreeGridUpdates.SelectedItems;
      }

      void IntegerTextBox_ValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
         // Reads the nullable value directly and narrows it to int.
         ViewModel.WeeksLookAhead = (int)intTextBoxWeeksLookAhead.Value.Value;
      }

      /// <summary>
      /// The focus handlers record the active control; the timer tick reads it to decide whether to
      /// push the Gantt selection.
      /// </summary>
      void sfTreeGridInventory_GotFocus(object sender, RoutedEventArgs e) {
         ViewModel.FocusControl = ViewModels.FocusControl.Inventory;
      }

      void windowsFormsHost_GotFocus(object sender, RoutedEventArgs e) {
         ViewModel.FocusControl = ViewModels.FocusControl.Viewer;
      }

      void ganttControl_GotFocus(object sender, RoutedEventArgs e) {
         ViewModel.FocusControl = ViewModels.FocusControl.Gantt;
      }

      #endregion //Methods

      private void MainWindow1_Closing(object sender, CancelEventArgs e) {
         // Closing is cancelled while publishing, so the window stays open until the publish ends
         // or is cancelled.
         if(ViewModel.IsPublishing) {
            MessageBox.Show(
               "Schedule Integrator is currently publishing! " +
               "Please wait until the publish is finished or cancel it.",
               "Alert",
               MessageBoxButton.OK);
            e.Cancel = true;
         }
      }
   }
}
