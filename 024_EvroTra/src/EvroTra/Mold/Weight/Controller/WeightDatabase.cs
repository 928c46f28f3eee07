/*
 * Loads the material list once at construction through WeightDatabaseFile and collects insert,
 * update and delete requests as DatabaseAction entries. SaveChanges replays those entries in
 * request order against the XML file through static methods, then discards them. Size, GetItemAt
 * and CreateDataTable read only the list loaded at construction. Neither queued actions nor
 * SaveChanges change that list, so saved edits show up in a newly created WeightDatabase, not in
 * this one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using EvroTra.Mold.Weight.Model;
using RGLocalization;

namespace EvroTra.Mold.Weight.Controller
{
    public class WeightDatabase
    {
        readonly private WeightDatabaseFile _database;
        readonly private List<WeightDatabaseItem> _weights;
        private List<DatabaseAction> _databaseActions;

        public WeightDatabase()
        {
            _database = new WeightDatabaseFile();
            _weights = _database.LoadDatabase();
            _databaseActions = new List<DatabaseAction>();
        }

        public int Size
        {
            get { return _weights.Count; }
        }

        #region Methods
        /// <summary>
        /// Clearing keeps the caller's columns, and rows are added by position, so the table must
        /// already have at least seven columns in the order id, manufacturer, name, density,
        /// shrinkage minimum, shrinkage maximum, notes; numbers are written in invariant culture,
        /// e.g. density 1.05 becomes "1.05" in any culture.
        /// </summary>
        public DataTable CreateDataTable(DataTable dataTable)
        {
            if (dataTable == null)
            {
                dataTable = new DataTable();
            }
            else
            {
                dataTable.Clear();
            }

            foreach (WeightDatabaseItem item in _weights)
            {
                var newRow = new object[] {item.Id.ToString(), item.Manufacturer, item.Name,
                    item.Density.ToString(CultureInfo.InvariantCulture), item.ShrinkageMin.ToString(CultureInfo.InvariantCulture), item.ShrinkageMax.ToString(CultureInfo.InvariantCulture), item.Notes };

                dataTable.Rows.Add(newRow);
            }

            return dataTable;
        }

        /// <summary>
        /// Actions run in the order they were queued, e.g. Insert then Update of the same item
        /// first appends the element and then rewrites it; if a file call throws, the loop stops
        /// before the queue is replaced, so a later call replays the actions already applied.
        /// </summary>
        public void SaveChanges()
        {
            foreach (DatabaseAction action in _databaseActions)
            {
                if (action.DBAction == DatabaseAction.EnumAction.INSERT)
                {
                    WeightDatabaseFile.Write(action.Item);
                }
                else if (action.DBAction == DatabaseAction.EnumAction.UPDATE)
                {
                    WeightDatabaseFile.Update(action.Item);
                }
                else if (action.DBAction == DatabaseAction.EnumAction.DELETE)
                {
                    WeightDatabaseFile.Remove(action.Item);
                } 
            }
            _databaseActions = new List<DatabaseAction>();
        }

        public void Update(WeightDatabaseItem row)
        {
            var action = new DatabaseAction(DatabaseAction.EnumAction.UPDATE, row);
            if (!_databaseActions.Contains(action))
            {
                _databaseActions.Add(action);
            }
        }

        public void Delete(Guid id)
        {
            // Only the Id matters, because removal in the file matches by Id alone, so a stub item
            // holding just the Id is enough.
            var action = new DatabaseAction(DatabaseAction.EnumAction.DELETE, new WeightDatabaseItem(id));
            if (!_databaseActions.Contains(action))
            {
                _databaseActions.Add(action);
            }
        }

        public void Insert(WeightDatabaseItem newRow)
        {
            var action = new DatabaseAction(DatabaseAction.EnumAction.INSERT, newRow);
            if (!_databaseActions.Contains(action))
            {
                _databaseActions.Add(action);
            }
        }

        public void Insert(string manufacturer, string name, double density, double shrinkageMin, double shrinkageMax, string notes)
        {
            Insert(new WeightDatabaseItem(manufacturer, name, density, shrinkageMin, shrinkageMax, notes));
        }

        /// <summary>
        /// Valid indexes run from 0 to Size minus one; any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public WeightDatabaseItem GetItemAt(int i)
        {
            return _weights[i];
        }

        #endregion
    }

    /// <summary>
    /// Pairs an operation with a reference to the item, so changes made to that item after queuing
    /// and before SaveChanges are what gets written.
    /// </summary>
    public class DatabaseAction
    {
        public DatabaseAction(EnumAction action, WeightDatabaseItem item)
        {
            DBAction = action;
            Item = item;
        }

        public enum EnumAction
        {
            INSERT, UPDATE, DELETE
        }

        private EnumAction _action;
        private WeightDatabaseItem _item;
        public EnumAction DBAction { get { return _action; } set { _action = value; } }
        public WeightDatabaseItem Item { get { return _item; } set { _item = value; } }
    }
}
