using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.ComponentModel;

namespace ML600_Programming_Tool
{
    /// <summary>
    /// Interaction logic for AutoCompleteWindow.xaml
    /// </summary>
    public partial class AutoCompleteWindow : Window, INotifyPropertyChanged
    {
        #region Fields and Events (9) 

        public event PropertyChangedEventHandler PropertyChanged;

        private AutoCompleteList fullListOfItems;

        private AutoCompleteList filteredListToShow;

        #endregion Fields and Events 

        #region Properties (2) 
        /// <summary>
        /// Gets or sets the filtered list to show.
        /// </summary>
        /// <value>The filtered list to show.</value>
        public AutoCompleteList FilteredListToShow
        {
            get { return filteredListToShow; }
            set
            {
                filteredListToShow = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FilteredListToShow"));
            }
        }

        /// <summary>
        /// Gets or sets the full list of items.
        /// </summary>
        /// <value>The full list of items.</value>
        public AutoCompleteList FullListOfItems
        {
            get { return fullListOfItems; }
            set
            {
                fullListOfItems = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FullListOfItems"));
            }
        }
        #endregion Properties 

        #region Event Invocations (1) 
        /// <summary>
        /// Fires the <see cref="PropertyChanged"/> event with the specified <see cref="PropertyChangedEventArgs"/> instance.
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #endregion Event Invocations 

        #region Constructors (1) 
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCompleteWindow"/> class.
        /// </summary>
        public AutoCompleteWindow()
        {
            InitializeComponent();

            fullListOfItems = new AutoCompleteList();
            // The filtered list is set through its property so the bound ListBox is told of the
            // change; the full list is set through its field and raises no notification.
            FilteredListToShow = new AutoCompleteList();

            // The XAML binding to FilteredListToShow resolves against this window, so the window
            // must be its own data context.
            DataContext = this;
        } 
        #endregion Constructors 

        #region Methods (9) 

        // Public Methods (2) 

        public void Populate(AutoCompleteList list)
        {
            // Assigns the field directly, so no change notification is raised for FullListOfItems.
            fullListOfItems = list;
            // An empty prefix matches every item except those whose text is empty, because the
            // length test below needs the item to be strictly longer than the prefix.
            FilterList(string.Empty);
        }

        /// <summary>
        /// Filters the list.
        /// </summary>
        /// <param name="startingText">The starting text.</param>
        /// <returns></returns>
        public int FilterList(string startingText)
        {
            AutoCompleteList results = new AutoCompleteList();

            foreach (AutoCompleteNode aNode in fullListOfItems)
            {
                // Matching is case-sensitive and culture-sensitive through StartsWith. An item
                // equal to the typed text is left out, since completing it would add nothing: with
                // "Pump" typed, "PumpStart" stays and "Pump" goes.
                if (aNode.ToString().StartsWith(startingText) && startingText.Length < aNode.ToString().Length)
                {
                    results.Add(aNode);
                }
            }

            // The window hides itself when nothing matches, but the empty list is still assigned
            // so the ListBox clears.
            if (results.Count() == 0)
            {
                Hide();
            }

            FilteredListToShow = results;

            // A single match is preselected so Return can accept it without arrow keys. This
            // relies on the ListBox having already taken the new items from the binding.
            if (FilteredListToShow.Count == 1)
            {
                SetSelected(0);
            }

            // Callers get the match count, and zero means the window has already hidden itself.
            return FilteredListToShow.Count();
        }


        /// <summary>
        /// Handles the PreviewKeyUp event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void Window_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up:
                    DeltaSelection(-1);
                    break;
                case Key.Down:
                    DeltaSelection(1);
                    break;
                case Key.Return:
                    // The window hides only when the main window reports that the replacement
                    // succeeded, so a failed replacement leaves the list open.
                    if (AutoCompleteListBox.SelectedItem != null && MainWindow.TopLevelWindow.ReplaceCurrentWordWith(AutoCompleteListBox.SelectedItem.ToString()))
                    {
                        Hide();
                    }
                    break;
                case Key.Right:
                    break;
                default:
                    break;
            }
        }
        #endregion Methods 
        /// <summary>
        /// List of completion entries whose string Add skips duplicate texts. Adding a node
        /// directly through the base Add does no such check.
        /// </summary>
        public class AutoCompleteList : List<AutoCompleteNode>
        {
            #region Constructors (1) 

            /// <summary>
            /// Initializes a new instance of the <see cref="AutoCompleteList"/> class.
            /// </summary>
            public AutoCompleteList()
            { }
            #endregion Constructors 

            #region Methods (2) 

            // Public Methods (2) 

            /// <summary>
            /// Adds the specified new value.
            /// </summary>
            /// <param name="newValue">The new value.</param>
            public void Add(string newValue)
            {
                // The duplicate check is a linear scan, so filling n entries costs about n squared
                // over 2 comparisons.
                foreach (AutoCompleteNode aNode in this)
                {
                    if (aNode.TextToShow == newValue)
                    {
                        return;
                    }
                }

                base.Add(new AutoCompleteNode(newValue));
            }

            /// <summary>
            /// Each value goes through the duplicate-checking Add, so repeats inside the input list
            /// are dropped as well.
            /// </summary>
            public void Add(List<string> listOfValues)
            {
                foreach (string newValue in listOfValues)
                {
                    Add(newValue);
                }
            }
            #endregion Methods 
        }

        public class AutoCompleteNode
        {
            #region Properties (1) 

            /// <summary>
            /// Gets or sets the text to show.
            /// </summary>
            /// <value>The text to show.</value>
            public string TextToShow { get; set; }
            #endregion Properties 

            #region Constructors (3) 

            /// <summary>
            /// Initializes a new instance of the <see cref="AutoCompleteNode"/> class.
            /// </summary>
            public AutoCompleteNode()
            {
                TextToShow = "<unassigned>";
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="AutoCompleteNode"/> class.
            /// </summary>
            /// <param name="text">The text.</param>
            public AutoCompleteNode(string text)
            {
                TextToShow = text;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="AutoCompleteNode"/> class.
            /// </summary>
            /// <param name="source">The source.</param>
            public AutoCompleteNode(AutoCompleteNode source)
            {
                TextToShow = source.TextToShow;
            }
            #endregion Constructors 

            #region Methods (1) 

            // Public Methods (1) 

            /// <summary>
            /// Returns a System.String that represents the current System.Object.
            /// </summary>
            /// <returns>
            /// A System.String that represents the current System.Object.
            /// </returns>
            public override string ToString()
            {
                // Throws if TextToShow was set to null, and FilterList calls this for every node.
                return TextToShow.ToString();
            }
            #endregion Methods 
        }

        /// <summary>
        /// Moves the selection up or down.
        /// </summary>
        /// <param name="direction">The direction.</param>
        private void DeltaSelection(int direction)
        {
            // An empty list has no index to move to, and SetSelected below would fail on it.
            if (AutoCompleteListBox.Items.Count == 0)
            {
                return;
            }

            // With nothing selected, Up starts at the last item and Down at the first.
            if (AutoCompleteListBox.SelectedIndex == -1)
            {
                if (direction == -1)
                {
                    AutoCompleteListBox.SelectedIndex = AutoCompleteListBox.Items.Count - 1;
                }
                else if (direction == 1)
                {
                    AutoCompleteListBox.SelectedIndex = 0;
                }
            }
            else if (direction == 1 && AutoCompleteListBox.SelectedIndex == AutoCompleteListBox.Items.Count - 1)
            {
                AutoCompleteListBox.SelectedIndex = 0;
            }
            else
            {
                AutoCompleteListBox.SelectedIndex += direction;
            }

            // The wraparound to the end handles Up from index 0. The upper bound check catches any
            // index past the end.
            if (AutoCompleteListBox.SelectedIndex == -1)
            {
                AutoCompleteListBox.SelectedIndex = AutoCompleteListBox.Items.Count - 1;
            }
            else if (AutoCompleteListBox.SelectedIndex >= AutoCompleteListBox.Items.Count)
            {
                AutoCompleteListBox.SelectedIndex = 0;
            }

            SetSelected(AutoCompleteListBox.SelectedIndex);
        }

        /// <summary>
        /// Sets the selected.
        /// </summary>
        /// <param name="index">The index of the item to select.</param>
        private void SetSelected(int index)
        {
            // Throws if the index is outside the current items, so callers make sure the list is
            // not empty first.
            AutoCompleteNode selectedNode = (AutoCompleteNode)AutoCompleteListBox.Items.GetItemAt(index);
            AutoCompleteListBox.SelectedItem = selectedNode;
            AutoCompleteListBox.ScrollIntoView(selectedNode);
        }
    }
}
