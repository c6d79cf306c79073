#pragma warning disable 1591

namespace WP7Host.Web
{
    public class WP7ModelContainer : global::System.Data.Objects.ObjectContext
    {
        private global::System.Data.Objects.ObjectSet<WP7UriList> _WP7UriListSet;
        private global::System.Data.Objects.ObjectSet<WP7History> _WP7HistorySet;
        public WP7ModelContainer()
            : base("name=WP7ModelContainer", "WP7ModelContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public WP7ModelContainer(string connectionString)
            : base(connectionString, "WP7ModelContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public WP7ModelContainer(global::System.Data.EntityClient.EntityConnection connection)
            : base(connection, "WP7ModelContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public global::System.Data.Objects.ObjectSet<WP7UriList> WP7UriListSet
        {
            get
            {
                if ((this._WP7UriListSet == null))
                {
                    this._WP7UriListSet = base.CreateObjectSet<WP7UriList>("WP7UriListSet");
                }
                return this._WP7UriListSet;
            }
        }
        public global::System.Data.Objects.ObjectSet<WP7History> WP7HistorySet
        {
            get
            {
                if ((this._WP7HistorySet == null))
                {
                    this._WP7HistorySet = base.CreateObjectSet<WP7History>("WP7HistorySet");
                }
                return this._WP7HistorySet;
            }
        }
        public void AddToWP7UriListSet(WP7UriList wP7UriList)
        {
            base.AddObject("WP7UriListSet", wP7UriList);
        }
        public void AddToWP7HistorySet(WP7History wP7History)
        {
            base.AddObject("WP7HistorySet", wP7History);
        }
    }
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WP7Model", Name="WP7History")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class WP7History : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static WP7History CreateWP7History(int id, string code, string action, global::System.DateTime regDT, global::System.DateTime uptDT, bool useBT, int wP7UriListId)
        {
            WP7History wP7History = new WP7History();
            wP7History.Id = id;
            wP7History.Code = code;
            wP7History.Action = action;
            wP7History.RegDT = regDT;
            wP7History.UptDT = uptDT;
            wP7History.UseBT = useBT;
            wP7History.WP7UriListId = wP7UriListId;
            return wP7History;
        }
        private int _Id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Code;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                this._Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Action;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this.ReportPropertyChanging("Action");
                this._Action = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Action");
            }
        }
        private global::System.DateTime _RegDT;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RegDT
        {
            get
            {
                return this._RegDT;
            }
            set
            {
                this.ReportPropertyChanging("RegDT");
                this._RegDT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegDT");
            }
        }
        private global::System.DateTime _UptDT;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UptDT
        {
            get
            {
                return this._UptDT;
            }
            set
            {
                this.ReportPropertyChanging("UptDT");
                this._UptDT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UptDT");
            }
        }
        private bool _UseBT;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseBT
        {
            get
            {
                return this._UseBT;
            }
            set
            {
                this.ReportPropertyChanging("UseBT");
                this._UseBT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UseBT");
            }
        }
        private int _WP7UriListId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WP7UriListId
        {
            get
            {
                return this._WP7UriListId;
            }
            set
            {
                this.ReportPropertyChanging("WP7UriListId");
                this._WP7UriListId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WP7UriListId");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WP7Model", "WP7UriListWP7History", "WP7UriList")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WP7UriList WP7UriList
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<WP7UriList>("WP7Model.WP7UriListWP7History", "WP7UriList").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<WP7UriList>("WP7Model.WP7UriListWP7History", "WP7UriList").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<WP7UriList> WP7UriListReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<WP7UriList>("WP7Model.WP7UriListWP7History", "WP7UriList");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<WP7UriList>("WP7Model.WP7UriListWP7History", "WP7UriList", value);
                }
            }
        }
    }
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WP7Model", Name="WP7UriList")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class WP7UriList : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static WP7UriList CreateWP7UriList(int id, string userName, string channelUri, global::System.DateTime regDT, global::System.DateTime uptDT, bool useBT)
        {
            WP7UriList wP7UriList = new WP7UriList();
            wP7UriList.Id = id;
            wP7UriList.UserName = userName;
            wP7UriList.ChannelUri = channelUri;
            wP7UriList.RegDT = regDT;
            wP7UriList.UptDT = uptDT;
            wP7UriList.UseBT = useBT;
            return wP7UriList;
        }
        private int _Id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _UserName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private string _ChannelUri;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChannelUri
        {
            get
            {
                return this._ChannelUri;
            }
            set
            {
                this.ReportPropertyChanging("ChannelUri");
                this._ChannelUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ChannelUri");
            }
        }
        private global::System.DateTime _RegDT;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RegDT
        {
            get
            {
                return this._RegDT;
            }
            set
            {
                this.ReportPropertyChanging("RegDT");
                this._RegDT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegDT");
            }
        }
        private global::System.DateTime _UptDT;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UptDT
        {
            get
            {
                return this._UptDT;
            }
            set
            {
                this.ReportPropertyChanging("UptDT");
                this._UptDT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UptDT");
            }
        }
        private bool _UseBT;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseBT
        {
            get
            {
                return this._UseBT;
            }
            set
            {
                this.ReportPropertyChanging("UseBT");
                this._UseBT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UseBT");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WP7Model", "WP7UriListWP7History", "WP7History")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<WP7History> WP7History
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<WP7History>("WP7Model.WP7UriListWP7History", "WP7History");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<WP7History>("WP7Model.WP7UriListWP7History", "WP7History", value);
                }
            }
        }
    }
}

#pragma warning restore 1591
