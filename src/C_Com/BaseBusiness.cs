/*
 * Generic business layer whose operations each forward unchanged to the data-access object a
 * subclass supplies through DataAccessObject. Subclasses can override any method to add rules
 * around that call.
 */
using System.Collections.Generic;

namespace FramWork
{
    public abstract class BaseBusiness<T>
    {
        /// <summary>
        /// Read on every call, so the derived class decides whether the instance is new or shared.
        /// </summary>
        public abstract BaseDataAccess<T> DataAccessObject { get; }
        #region Select
        public virtual List<T> SelectAllRows()
        {
            return DataAccessObject.SelectAllRows();
        }
        public virtual void Insert(T item)
        {
            DataAccessObject.Insert(item);
        }
        public virtual T SelectRowByPk(int PK)
        {
            return DataAccessObject.SelectRowByPk(PK);
        }
        public virtual void Delete(int PK)
        {
            DataAccessObject.Delete(PK);
        }
        public virtual void Update(T item)
        {
            DataAccessObject.Update(item); 
        }
        #endregion
    }
}
