/*
 * Abstract per-entity data-access contract: derived classes read all rows or one row by integer
 * key, insert and update an item, and delete by key.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace FramWork
{
    public abstract class BaseDataAccess<T>
    {
        #region Selects
        public abstract List<T> SelectAllRows();
        public abstract T SelectRowByPk(int pk);
        #endregion
        #region Insert, Delete, Update
        public abstract void Insert(T item);
        public abstract void Delete(int pk);
        public abstract void Update(T item);
        #endregion
    }
}
