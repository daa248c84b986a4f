/*
 * Describes one page of model listings and the per-model records inside it. getModelItem carries
 * the paging numbers and a typed list of getModelList entries. getModelList is a flat record of
 * names, store and brand details, links, counters and image fields. Everything is a plain get/set
 * over a backing field with no validation, so the values are exactly what was assigned.
 */
using System.Collections.Generic;

namespace Model
{
    public class getModelItem
    {
        /// <summary>
        /// All three paging ints are 0 until set. Nothing here derives a page count, so a caller
        /// must compute it: for example, totalSize 45 with pageSize 20 gives three pages by
        /// rounding up.
        /// </summary>
        private int _totalSize;
        /// <summary>
        /// Stored as given; no check ties it to totalSize or pageSize.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Stored as given; a value of 0 is not rejected.
        /// </summary>
        private int _pageSize;
        /// <summary>
        /// Typed as object, unlike modelList, so its shape is left to whoever fills it.
        /// </summary>
        private object _pageList;
        /// <summary>
        /// Null until assigned, so code that iterates modelList must handle that case.
        /// </summary>
        private List<getModelList> _modelList;
        /// <summary>
        /// 总数
        /// </summary>
        public int totalSize
        {
            get
            {
                return this._totalSize;
            }
            set
            {
                this._totalSize = value;
            }
        }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int currentPage
        {
            get
            {
                return this._currentPage;
            }
            set
            {
                this._currentPage = value;
            }
        }
        /// <summary>
        /// 当前页显示数量
        /// </summary>
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }
        /// <summary>
        /// 页码列表
        /// </summary>
        public object pageList
        {
            get
            {
                return this._pageList;
            }
            set
            {
                this._pageList = value;
            }
        }

        /// <summary>
        /// 模型列表
        /// </summary>
        public List<getModelList> modelList
        {
            get
            {
                return this._modelList;
            }
            set
            {
                this._modelList = value;
            }
        }
    }


    /// <summary>
    /// Flat record for one model; its string fields are null and its counters 0 until assigned.
    /// </summary>
    public class getModelList
    {
        private string _id;
        private string _name;
        private string _formatName;
        /// <summary>
        /// 门店ID
        /// </summary>
        private string _storeId;
        /// <summary>
        /// 门店名称
        /// </summary>
        private string _storeName;
        /// <summary>
        /// 门店qq
        /// </summary>
        private string _storeQQ;
        /// <summary>
        /// 门店地址
        /// </summary>
        private string _storeAddress;
        /// <summary>
        /// 门店所在地json
        /// </summary>
        private string _storeAreaJson;
        /// <summary>
        /// 服务qq
        /// </summary>
        private string _serviceQQ;
        /// <summary>
        /// collection is a string, not a flag or a count, so any value is stored as text.
        /// </summary>
        private string _collection;
        private string _brandName;
        private string _brandLogo;
        private string _goodsId;
        /// <summary>
        /// The URL fields here and below are plain strings; none is parsed or checked as a URL.
        /// </summary>
        private string _goodsUrl;
        private string _goodsName;
        private string _installUrl;
        private string _technologyUrl;
        private string _studyUrl;
        /// <summary>
        /// Kept as a string id, so no numeric range applies.
        /// </summary>
        private string _bimCategoryId;
        /// <summary>
        /// BIM工厂名称
        /// </summary>
        private string _bimFacilitatorName;
        /// <summary>
        /// 城市名称
        /// </summary>
        private string _cityName;
        /// <summary>
        /// clicks and downs are ints that start at 0; nothing here increments them, so they change
        /// only by assignment.
        /// </summary>
        private int _clicks;
        private int _downs;
        private string _url;
        private string _facilitatorLogo;
        private string _listImage;
        private string _coverImage;
        /// <summary>
        /// album is object-typed, so it is not bound to the Album class here and callers must cast
        /// it.
        /// </summary>
        private object _album;
        /// <summary>
        /// modelsJson holds raw text; no parsing happens in this class.
        /// </summary>
        private string _modelsJson;
        /// <summary>
        /// createTime is a string, so its format is whatever the source supplied, and comparing two
        /// values compares text, not times.
        /// </summary>
        private string _createTime;
        public string id { get => _id; set => _id = value; }
        /// <summary>
        /// 模型名称
        /// </summary>
        public string name { get => _name; set => _name = value; }
        /// <summary>
        /// 三维模型格式
        /// </summary>
        public string formatName { get => _formatName; set => _formatName = value; }
        public string storeId { get => _storeId; set => _storeId = value; }
        public string storeName { get => _storeName; set => _storeName = value; }
        public string storeQQ { get => _storeQQ; set => _storeQQ = value; }
        public string storeAddress { get => _storeAddress; set => _storeAddress = value; }
        public string storeAreaJson { get => _storeAreaJson; set => _storeAreaJson = value; }
        public string serviceQQ { get => _serviceQQ; set => _serviceQQ = value; }
        public string collection { get => _collection; set => _collection = value; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName { get => _brandName; set => _brandName = value; }
        /// <summary>
        /// 品牌logo
        /// </summary>
        public string brandLogo { get => _brandLogo; set => _brandLogo = value; }
        public string goodsId { get => _goodsId; set => _goodsId = value; }
        public string goodsUrl { get => _goodsUrl; set => _goodsUrl = value; }
        public string goodsName { get => _goodsName; set => _goodsName = value; }
        public string installUrl { get => _installUrl; set => _installUrl = value; }
        public string technologyUrl { get => _technologyUrl; set => _technologyUrl = value; }
        public string studyUrl { get => _studyUrl; set => _studyUrl = value; }
        public string bimCategoryId { get => _bimCategoryId; set => _bimCategoryId = value; }
        public string bimFacilitatorName { get => _bimFacilitatorName; set => _bimFacilitatorName = value; }
        public string cityName { get => _cityName; set => _cityName = value; }
        public int clicks { get => _clicks; set => _clicks = value; }
        public int downs { get => _downs; set => _downs = value; }
        public string url { get => _url; set => _url = value; }
        public string facilitatorLogo { get => _facilitatorLogo; set => _facilitatorLogo = value; }
        public string listImage { get => _listImage; set => _listImage = value; }
        public string coverImage { get => _coverImage; set => _coverImage = value; }

        public object album { get => _album; set => _album = value; }
        public string modelsJson { get => _modelsJson; set => _modelsJson = value; }
        public string createTime { get => _createTime; set => _createTime = value; }
    }
}
