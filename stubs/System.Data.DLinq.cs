// Stand-in for the System.Data.DLinq runtime, which no package registry serves. It holds only the
// members that the entity classes in src/ call: the mapping attributes, the change event, and the
// EntityRef/EntitySet pair that keeps both ends of an association in step.
namespace System.Data.DLinq {
    public class TableAttribute : System.Attribute {
        public string Name { get; set; }
    }

    /// <summary>
    /// Whether a column takes part in the concurrency check on update. The default checks it.
    /// </summary>
    public enum UpdateCheck {
        Always,
        Never
    }

    public class ColumnAttribute : System.Attribute {
        public string Storage { get; set; }
        public string DBType { get; set; }
        public bool Id { get; set; }
        public bool AutoGen { get; set; }
        public System.Data.DLinq.UpdateCheck UpdateCheck { get; set; }
    }

    public class AssociationAttribute : System.Attribute {
        public string Name { get; set; }
        public string Storage { get; set; }
        public string ThisKey { get; set; }
        public string OtherKey { get; set; }
        public bool IsParent { get; set; }
    }

    public interface INotifyPropertyChanging {
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
    }

    public delegate void Notification<T>(T entity);

    /// <summary>
    /// The child's end of an association: the one parent entity, or null.
    /// </summary>
    public struct EntityRef<T> where T : class {
        public T Entity { get; set; }
    }

    /// <summary>
    /// The parent's end of an association. Each entity stands in it once; onAdd runs after an
    /// entity enters it and onRemove after one leaves it.
    /// </summary>
    public class EntitySet<T> : System.Collections.Generic.IEnumerable<T> where T : class {
        private readonly System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();
        private readonly System.Data.DLinq.Notification<T> onAdd;
        private readonly System.Data.DLinq.Notification<T> onRemove;

        public EntitySet(System.Data.DLinq.Notification<T> onAdd, System.Data.DLinq.Notification<T> onRemove) {
            this.onAdd = onAdd;
            this.onRemove = onRemove;
        }

        public void Add(T entity) {
            if (!this.items.Contains(entity)) {
                this.items.Add(entity);
                this.onAdd(entity);
            }
        }

        public void Remove(T entity) {
            if (this.items.Remove(entity)) {
                this.onRemove(entity);
            }
        }

        /// <summary>
        /// Empties the set and adds the given items. They are read first, since each onAdd may
        /// take an item out of the set that they came from.
        /// </summary>
        public void Assign(System.Collections.Generic.IEnumerable<T> entities) {
            System.Collections.Generic.List<T> incoming = new System.Collections.Generic.List<T>(entities);
            foreach (T entity in this.items.ToArray()) {
                this.Remove(entity);
            }
            foreach (T entity in incoming) {
                this.Add(entity);
            }
        }

        public System.Collections.Generic.IEnumerator<T> GetEnumerator() {
            return this.items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }
    }
}
