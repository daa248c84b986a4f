/*
 * Describes an entry with a title, an ownerId and a categoryList typed as object, so any shape can
 * be stored there and callers must cast it when they read it. The nested SubCategory repeats the
 * pattern one level down: an id and a name plus its own object-typed subCategoryList. Because of
 * that, categories can nest to any depth if callers put SubCategory values in those lists. No
 * property checks or transforms its value, and each getter returns what its setter last stored.
 */
namespace Model
{
    public class Class
    {
        private string _title;
        private string _ownerId;
        private object _categoryList;
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {

            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }
        /// <summary>
        /// 业主Id
        /// </summary>
        public string ownerId
        {
            get
            {
                return this._ownerId;
            }
            set
            {
                this._ownerId = value;
            }
        }
        public object categoryList
        {
            get
            {
                return this._categoryList;
            }
            set
            {
                this._categoryList = value;
            }
        }


        /// <summary>
        /// Nested, so outside code names it Class.SubCategory.
        /// </summary>
        public class SubCategory
        {
            private string _id;
            private string _name;
            private object _subCategoryList;
            public string id
            {
                get
                {
                    return this._id;
                }
                set
                {
                    this._id = value;
                }
            }
            public string name
            {
                get
                {
                    return this._name;
                }
                set
                {
                    this._name = value;
                }
            }
            public object subCategoryList
            {
                get
                {
                    return this._subCategoryList;
                }
                set
                {
                    this._subCategoryList = value;
                }
            }


        }

    }

}
