/*
 * Gives the rest of the program a single Entity Framework context over a database that is
 * described by a mapping model. It offers typed sets for tables and views, and one wrapper method
 * for each imported stored procedure or function. Each procedure wrapper follows the same path: it
 * turns every argument into a named ObjectParameter, using a typed null when the argument is
 * missing, then passes the list to the underlying ObjectContext, which runs the import named by a
 * string. Wrappers with a result type return an ObjectResult backed by a data reader; the others
 * return the integer that the call reports. The wrappers share only this context and its
 * connection, so they can be called in any order.
 */
namespace Common
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    
    public partial class DataModel : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called DataModel in
        /// the application configuration, and it fails if that entry is missing. Because Code First
        /// is refused below, the entry must also point at the mapping model's metadata; a plain
        /// database connection string would fall through to OnModelCreating and throw.
        /// </summary>
        public DataModel()
            : base("name=DataModel")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it would build the model from classes. Throwing
        /// UnintentionalCodeFirstException turns a wrong connection string into an immediate error,
        /// instead of letting a model be inferred that does not match the mapped one.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns every public settable DbSet property when it is constructed, so none
        /// of these sets is created by hand. Each one is virtual, so a subclass or a test double
        /// can override it.
        /// </summary>
        public virtual DbSet<DriverAction> DriverActions { get; set; }
        public virtual DbSet<DriverLog> DriverLogs { get; set; }
        public virtual DbSet<Setting> Settings { get; set; }
        public virtual DbSet<Dispatch> Dispatches { get; set; }
        public virtual DbSet<Invoice> Invoices { get; set; }
        public virtual DbSet<InvoiceStatu> InvoiceStatus { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<OperatorLogin> OperatorLogins { get; set; }
        public virtual DbSet<OperatorRole> OperatorRoles { get; set; }
        public virtual DbSet<Package> Packages { get; set; }
        public virtual DbSet<Action> Actions { get; set; }
        public virtual DbSet<BagReference> BagReferences { get; set; }
        public virtual DbSet<BillingProfile> BillingProfiles { get; set; }
        public virtual DbSet<CustomerInventory> CustomerInventories { get; set; }
        public virtual DbSet<CustomerInventoryAudit> CustomerInventoryAudits { get; set; }
        public virtual DbSet<CustomerLoginLog> CustomerLoginLogs { get; set; }
        public virtual DbSet<CustomerLogin> CustomerLogins { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<CustomerWorkloadBag> CustomerWorkloadBags { get; set; }
        public virtual DbSet<DispatchPackage> DispatchPackages { get; set; }
        public virtual DbSet<DispatchStatu> DispatchStatus { get; set; }
        public virtual DbSet<InventoryItem> InventoryItems { get; set; }
        public virtual DbSet<InventoryItemTypeCategory> InventoryItemTypeCategories { get; set; }
        public virtual DbSet<InventoryItemType> InventoryItemTypes { get; set; }
        public virtual DbSet<InventoryItemTypeSize> InventoryItemTypeSizes { get; set; }
        public virtual DbSet<InvoiceBag> InvoiceBags { get; set; }
        public virtual DbSet<InvoiceItem> InvoiceItems { get; set; }
        public virtual DbSet<WorkloadItem> WorkloadItems { get; set; }
        public virtual DbSet<WorkloadItemsAudit> WorkloadItemsAudits { get; set; }
        public virtual DbSet<Workload> Workloads { get; set; }
        public virtual DbSet<WorkloadsAudit> WorkloadsAudits { get; set; }
        public virtual DbSet<WorkloadStatus> WorkloadStatuses { get; set; }
        public virtual DbSet<WorkloadType> WorkloadTypes { get; set; }
        /// <summary>
        /// The vw-prefixed sets are queried through the same LINQ path as the table sets above.
        /// Their rows are materialised as entities of the class named in each DbSet, so those
        /// classes must keep matching the view columns.
        /// </summary>
        public virtual DbSet<vwClosedCustomerWorkload> vwClosedCustomerWorkloads { get; set; }
        public virtual DbSet<vwCustomerBagsWaitingCounting> vwCustomerBagsWaitingCountings { get; set; }
        public virtual DbSet<vwCustomerInventory> vwCustomerInventories { get; set; }
        public virtual DbSet<vwCustomerInventoryForWorkload> vwCustomerInventoryForWorkloads { get; set; }
        public virtual DbSet<vwCustomerInventoryWorkload> vwCustomerInventoryWorkloads { get; set; }
        public virtual DbSet<vwDeliveryNoteCategoriesByBagSeal> vwDeliveryNoteCategoriesByBagSeals { get; set; }
        public virtual DbSet<vwDispatchBagPackageContent> vwDispatchBagPackageContents { get; set; }
        public virtual DbSet<vwExcelDataDump> vwExcelDataDumps { get; set; }
        public virtual DbSet<vwInventoryItem> vwInventoryItems { get; set; }
        public virtual DbSet<vwInventoryItemType> vwInventoryItemTypes { get; set; }
        public virtual DbSet<vwInvoiceBagSealCategory> vwInvoiceBagSealCategories { get; set; }
        public virtual DbSet<vwInvoiceCountsRecon> vwInvoiceCountsRecons { get; set; }
        public virtual DbSet<vwOpenCustomerWorkload> vwOpenCustomerWorkloads { get; set; }
        public virtual DbSet<vwPackageContent> vwPackageContents { get; set; }
        public virtual DbSet<vwPackagesReadyForDispatch> vwPackagesReadyForDispatches { get; set; }
        public virtual DbSet<vwWorkloadCategoryTypeCount> vwWorkloadCategoryTypeCounts { get; set; }
        public virtual DbSet<vwWorkloadStatusReport> vwWorkloadStatusReports { get; set; }
        public virtual DbSet<vwWorkloadStatusReportWithCount> vwWorkloadStatusReportWithCounts { get; set; }
        public virtual DbSet<vwInvoicesReadyToPrint> vwInvoicesReadyToPrints { get; set; }
        public virtual DbSet<vwInvoiceItemCount> vwInvoiceItemCounts { get; set; }
        /// <summary>
        /// sysdiagrams is the SQL Server table that holds database diagrams. The sp_ diagram
        /// wrappers further down call the standard SQL Server procedures that read and write it.
        /// </summary>
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
        public virtual DbSet<vwDispatchesOutForDelivery> vwDispatchesOutForDeliveries { get; set; }
        public virtual DbSet<vwCustomerBagsReadyToDispatch> vwCustomerBagsReadyToDispatches { get; set; }
        public virtual DbSet<vwInvoiceCountsCondemned> vwInvoiceCountsCondemneds { get; set; }
        public virtual DbSet<vwInvoicesReadyToPrint2> vwInvoicesReadyToPrint2 { get; set; }
        public virtual DbSet<vwDeliveryNoteCategoriesByBagSeal2> vwDeliveryNoteCategoriesByBagSeal2 { get; set; }
        public virtual DbSet<vwDispatchesReadyToPrint> vwDispatchesReadyToPrints { get; set; }
        public virtual DbSet<DispatchOperator> DispatchOperators { get; set; }
        public virtual DbSet<VAT> VATs { get; set; }
    
        /// <summary>
        /// Runs the AcceptCustomerBag import with a customer id, a text reference and an operator
        /// id, and returns its rows as AcceptCustomerBag_Result objects. For example,
        /// AcceptCustomerBag(5, null, 7) sends CustomerId 5, a string-typed NULL for
        /// UniqueReference, and OperatorLoginId 7.
        /// </summary>
        public virtual ObjectResult<AcceptCustomerBag_Result> AcceptCustomerBag(Nullable<int> customerId, string uniqueReference, Nullable<int> operatorLoginId)
        {
            // A missing id still produces a parameter: its type is int and its value is null. The
            // procedure therefore receives NULL rather than a missing argument. The name string
            // must match the import's parameter name, because parameters are bound by name and not
            // by position.
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            // Strings are checked against null only. An empty string is sent as an empty string,
            // not as NULL, so the procedure sees the two cases differently.
            var uniqueReferenceParameter = uniqueReference != null ?
                new ObjectParameter("UniqueReference", uniqueReference) :
                new ObjectParameter("UniqueReference", typeof(string));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            // The cast reaches the ObjectContext that DbContext wraps. ExecuteFunction runs the
            // procedure straight away. The returned ObjectResult can be enumerated only once, so a
            // caller that needs the rows twice must copy them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<AcceptCustomerBag_Result>("AcceptCustomerBag", customerIdParameter, uniqueReferenceParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs CreateDispatch. Packages is a single string rather than a collection, so any list
        /// of packages travels as one text value and its inner format is read by the procedure, not
        /// here. BagSeal and the operator id are bound the same way as in the other wrappers.
        /// </summary>
        public virtual ObjectResult<CreateDispatch_Result> CreateDispatch(string packages, string bagSeal, Nullable<int> operatorLoginId)
        {
            // A null packages string becomes a string-typed NULL. Because the method does no
            // parsing, it raises no error here even when the value is empty or malformed.
            var packagesParameter = packages != null ?
                new ObjectParameter("Packages", packages) :
                new ObjectParameter("Packages", typeof(string));
    
            var bagSealParameter = bagSeal != null ?
                new ObjectParameter("BagSeal", bagSeal) :
                new ObjectParameter("BagSeal", typeof(string));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            // Rows come back as CreateDispatch_Result and are read from the open reader as the
            // caller enumerates them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CreateDispatch_Result>("CreateDispatch", packagesParameter, bagSealParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs CreatePackage with four integers. For example, CreatePackage(12, 40, 3, 7) sends
        /// InvoiceItemId 12, ItemCount 40, ItemCountStain 3 and OperatorLoginId 7. Passing null for
        /// ItemCountStain sends NULL, not 0, so a caller that means "no stained items" should pass
        /// 0.
        /// </summary>
        public virtual ObjectResult<CreatePackage_Result> CreatePackage(Nullable<int> invoiceItemId, Nullable<int> itemCount, Nullable<int> itemCountStain, Nullable<int> operatorLoginId)
        {
            var invoiceItemIdParameter = invoiceItemId.HasValue ?
                new ObjectParameter("InvoiceItemId", invoiceItemId) :
                new ObjectParameter("InvoiceItemId", typeof(int));
    
            var itemCountParameter = itemCount.HasValue ?
                new ObjectParameter("ItemCount", itemCount) :
                new ObjectParameter("ItemCount", typeof(int));
    
            // No range check happens here. Negative counts are passed through unchanged, and any
            // limit is left to the procedure.
            var itemCountStainParameter = itemCountStain.HasValue ?
                new ObjectParameter("ItemCountStain", itemCountStain) :
                new ObjectParameter("ItemCountStain", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CreatePackage_Result>("CreatePackage", invoiceItemIdParameter, itemCountParameter, itemCountStainParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs CreateWorkload with three ints and two strings. WorkloadItems is one string that
        /// carries all the items in whatever encoding the procedure expects. TotalBags is
        /// independent of it, so this method does not check that the two agree.
        /// </summary>
        public virtual ObjectResult<CreateWorkload_Result> CreateWorkload(Nullable<int> customerLoginId, Nullable<int> workloadTypeId, string workloadItems, string reference, Nullable<int> totalBags)
        {
            var customerLoginIdParameter = customerLoginId.HasValue ?
                new ObjectParameter("CustomerLoginId", customerLoginId) :
                new ObjectParameter("CustomerLoginId", typeof(int));
    
            var workloadTypeIdParameter = workloadTypeId.HasValue ?
                new ObjectParameter("WorkloadTypeId", workloadTypeId) :
                new ObjectParameter("WorkloadTypeId", typeof(int));
    
            // WorkloadItems and Reference are the only string arguments here. Each of them falls
            // back to a string-typed NULL when it is missing.
            var workloadItemsParameter = workloadItems != null ?
                new ObjectParameter("WorkloadItems", workloadItems) :
                new ObjectParameter("WorkloadItems", typeof(string));
    
            var referenceParameter = reference != null ?
                new ObjectParameter("Reference", reference) :
                new ObjectParameter("Reference", typeof(string));
    
            var totalBagsParameter = totalBags.HasValue ?
                new ObjectParameter("TotalBags", totalBags) :
                new ObjectParameter("TotalBags", typeof(int));
    
            // The five parameters are listed in declaration order, but Entity Framework binds them
            // to the import by name. Renaming one of the name strings, rather than reordering the
            // list, is what would break the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CreateWorkload_Result>("CreateWorkload", customerLoginIdParameter, workloadTypeIdParameter, workloadItemsParameter, referenceParameter, totalBagsParameter);
        }
    
        /// <summary>
        /// Runs FinishCounting for one workload on behalf of one operator and returns
        /// FinishCounting_Result rows. For example, FinishCounting(31, null) sends WorkloadId 31
        /// and a NULL OperatorLoginId.
        /// </summary>
        public virtual ObjectResult<FinishCounting_Result> FinishCounting(Nullable<int> workloadId, Nullable<int> operatorLoginId)
        {
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("WorkloadId", workloadId) :
                new ObjectParameter("WorkloadId", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<FinishCounting_Result>("FinishCounting", workloadIdParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs GenerateInvoiceFromWorkloadCounts with the same two arguments as FinishCounting.
        /// The wrappers do not enforce any order between the two calls, so any required sequence
        /// must be kept by the caller or by the procedures.
        /// </summary>
        public virtual ObjectResult<GenerateInvoiceFromWorkloadCounts_Result> GenerateInvoiceFromWorkloadCounts(Nullable<int> workloadId, Nullable<int> operatorLoginId)
        {
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("WorkloadId", workloadId) :
                new ObjectParameter("WorkloadId", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GenerateInvoiceFromWorkloadCounts_Result>("GenerateInvoiceFromWorkloadCounts", workloadIdParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerInventory for a single customer id. A null id is still sent, as an
        /// int-typed NULL, so the call succeeds at this level and the procedure decides what NULL
        /// returns.
        /// </summary>
        public virtual ObjectResult<GetCustomerInventory_Result> GetCustomerInventory(Nullable<int> customerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerInventory_Result>("GetCustomerInventory", customerIdParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerInventoryByCustomerIdWorkloadId, which takes both a customer id and a
        /// workload id. Either one may be null independently; each becomes its own int-typed NULL.
        /// </summary>
        public virtual ObjectResult<GetCustomerInventoryByCustomerIdWorkloadId_Result> GetCustomerInventoryByCustomerIdWorkloadId(Nullable<int> customerId, Nullable<int> workloadId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("WorkloadId", workloadId) :
                new ObjectParameter("WorkloadId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerInventoryByCustomerIdWorkloadId_Result>("GetCustomerInventoryByCustomerIdWorkloadId", customerIdParameter, workloadIdParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerInventoryForWorkload. Although the name mentions a workload, the only
        /// parameter sent is CustomerId.
        /// </summary>
        public virtual ObjectResult<GetCustomerInventoryForWorkload_Result> GetCustomerInventoryForWorkload(Nullable<int> customerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerInventoryForWorkload_Result>("GetCustomerInventoryForWorkload", customerIdParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerLoginFromGuid with the value as text, not as a System.Guid. No format
        /// check happens here, so a malformed value reaches the procedure unchanged.
        /// </summary>
        public virtual ObjectResult<GetCustomerLoginFromGuid_Result> GetCustomerLoginFromGuid(string guid)
        {
            var guidParameter = guid != null ?
                new ObjectParameter("Guid", guid) :
                new ObjectParameter("Guid", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerLoginFromGuid_Result>("GetCustomerLoginFromGuid", guidParameter);
        }
    
        /// <summary>
        /// Runs GetInvoiceForPrinter for one invoice id and returns GetInvoiceForPrinter_Result
        /// rows.
        /// </summary>
        public virtual ObjectResult<GetInvoiceForPrinter_Result> GetInvoiceForPrinter(Nullable<int> invoiceId)
        {
            var invoiceIdParameter = invoiceId.HasValue ?
                new ObjectParameter("InvoiceId", invoiceId) :
                new ObjectParameter("InvoiceId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetInvoiceForPrinter_Result>("GetInvoiceForPrinter", invoiceIdParameter);
        }
    
        /// <summary>
        /// Runs GetWorkloadInventory for one workload id. Its result type is
        /// GetWorkloadInventory_Result, which is separate from the WorkloadInventory_Result shared
        /// by the invoice and dispatch variants.
        /// </summary>
        public virtual ObjectResult<GetWorkloadInventory_Result> GetWorkloadInventory(Nullable<int> workloadId)
        {
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("WorkloadId", workloadId) :
                new ObjectParameter("WorkloadId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetWorkloadInventory_Result>("GetWorkloadInventory", workloadIdParameter);
        }
    
        /// <summary>
        /// Runs GetWorkloadInventoryForInvoice by invoice id. Its rows use
        /// WorkloadInventory_Result, which GetWorkloadInventoryForDispatch also returns. A change
        /// to that type's shape must suit both procedures.
        /// </summary>
        public virtual ObjectResult<WorkloadInventory_Result> GetWorkloadInventoryForInvoice(Nullable<int> invoiceId)
        {
            var invoiceIdParameter = invoiceId.HasValue ?
                new ObjectParameter("InvoiceId", invoiceId) :
                new ObjectParameter("InvoiceId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<WorkloadInventory_Result>("GetWorkloadInventoryForInvoice", invoiceIdParameter);
        }
    
        /// <summary>
        /// Runs LoginCustomer with an email address, a password and an IP address. The three
        /// strings reach the procedure exactly as passed, with no trimming or case change in this
        /// method, so the matching rules are set by the procedure.
        /// </summary>
        public virtual ObjectResult<LoginCustomer_Result> LoginCustomer(string emailAddress, string password, string iPAddress)
        {
            var emailAddressParameter = emailAddress != null ?
                new ObjectParameter("EmailAddress", emailAddress) :
                new ObjectParameter("EmailAddress", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            // The address parameter is named IPAddress, and the C# argument iPAddress only mirrors
            // that name. The string in the ObjectParameter is what binds to the import.
            var iPAddressParameter = iPAddress != null ?
                new ObjectParameter("IPAddress", iPAddress) :
                new ObjectParameter("IPAddress", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LoginCustomer_Result>("LoginCustomer", emailAddressParameter, passwordParameter, iPAddressParameter);
        }
    
        /// <summary>
        /// Runs LoginOperator with a username and a password and returns LoginOperator_Result rows.
        /// As with LoginCustomer, the strings are not changed before they are sent.
        /// </summary>
        public virtual ObjectResult<LoginOperator_Result> LoginOperator(string username, string password)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("Username", username) :
                new ObjectParameter("Username", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LoginOperator_Result>("LoginOperator", usernameParameter, passwordParameter);
        }
    
        /// <summary>
        /// Runs PLSendMail and returns an int rather than rows. The parameter names here are
        /// lowercase (server, from, recipients, subject, body), and they must stay that way to
        /// match this import. Note the argument order: server, then from, recipients, subject and
        /// body.
        /// </summary>
        public virtual int PLSendMail(string server, string from, string recipients, string subject, string body)
        {
            var serverParameter = server != null ?
                new ObjectParameter("server", server) :
                new ObjectParameter("server", typeof(string));
    
            var fromParameter = from != null ?
                new ObjectParameter("from", from) :
                new ObjectParameter("from", typeof(string));
    
            var recipientsParameter = recipients != null ?
                new ObjectParameter("recipients", recipients) :
                new ObjectParameter("recipients", typeof(string));
    
            var subjectParameter = subject != null ?
                new ObjectParameter("subject", subject) :
                new ObjectParameter("subject", typeof(string));
    
            var bodyParameter = body != null ?
                new ObjectParameter("body", body) :
                new ObjectParameter("body", typeof(string));
    
            // The non-generic ExecuteFunction materialises no rows and hands back the count that
            // the database reports for the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PLSendMail", serverParameter, fromParameter, recipientsParameter, subjectParameter, bodyParameter);
        }
    
        /// <summary>
        /// Runs SaveFingerprint with an operator id and raw bytes. A null array becomes a NULL
        /// typed as byte[], so the binary parameter keeps its type even when it has no value.
        /// </summary>
        public virtual ObjectResult<SaveFingerprint_Result> SaveFingerprint(Nullable<int> operatorLoginId, byte[] fingerprint)
        {
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            // The byte array is given to ObjectParameter as the value, and this method does not
            // copy it. A caller should not change the array until the call has returned.
            var fingerprintParameter = fingerprint != null ?
                new ObjectParameter("Fingerprint", fingerprint) :
                new ObjectParameter("Fingerprint", typeof(byte[]));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SaveFingerprint_Result>("SaveFingerprint", operatorLoginIdParameter, fingerprintParameter);
        }
    
        /// <summary>
        /// DbFunction ties this method to the composable function Split in the DataModel namespace.
        /// Inside a LINQ to Entities query, a call to Split is translated into that function and
        /// this body is not run. Called directly, the body builds a query of its own.
        /// </summary>
        [DbFunction("DataModel", "Split")]
        public virtual IQueryable<string> Split(string s, string delimiter)
        {
            var sParameter = s != null ?
                new ObjectParameter("S", s) :
                new ObjectParameter("S", typeof(string));
    
            var delimiterParameter = delimiter != null ?
                new ObjectParameter("Delimiter", delimiter) :
                new ObjectParameter("Delimiter", typeof(string));
    
            // CreateQuery builds an Entity SQL expression in which @S and @Delimiter refer to the
            // ObjectParameters by name, so both sides must be renamed together. Nothing runs until
            // the returned IQueryable is enumerated, and it can still be composed with further
            // LINQ operators first.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<string>("[DataModel].[Split](@S, @Delimiter)", sParameter, delimiterParameter);
        }
    
        /// <summary>
        /// Runs UpdateCustomerInventory with a customer, an item type, four wash costs and an
        /// operator. For example, UpdateCustomerInventory(5, 18, 120, 90, null, 60, 7) sends
        /// CostStainWash as NULL and the other costs as given. The costs are ints, so a fractional
        /// amount cannot be passed through this method.
        /// </summary>
        public virtual ObjectResult<UpdateCustomerInventory_Result> UpdateCustomerInventory(Nullable<int> customerId, Nullable<int> inventoryItemTypeId, Nullable<int> costGeneralWash, Nullable<int> costRepeatWash, Nullable<int> costStainWash, Nullable<int> costRewashWash, Nullable<int> operatorLoginId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var inventoryItemTypeIdParameter = inventoryItemTypeId.HasValue ?
                new ObjectParameter("InventoryItemTypeId", inventoryItemTypeId) :
                new ObjectParameter("InventoryItemTypeId", typeof(int));
    
            // Each cost gets its own null check. A single missing cost does not stop the others
            // from being sent with their values.
            var costGeneralWashParameter = costGeneralWash.HasValue ?
                new ObjectParameter("CostGeneralWash", costGeneralWash) :
                new ObjectParameter("CostGeneralWash", typeof(int));
    
            var costRepeatWashParameter = costRepeatWash.HasValue ?
                new ObjectParameter("CostRepeatWash", costRepeatWash) :
                new ObjectParameter("CostRepeatWash", typeof(int));
    
            var costStainWashParameter = costStainWash.HasValue ?
                new ObjectParameter("CostStainWash", costStainWash) :
                new ObjectParameter("CostStainWash", typeof(int));
    
            var costRewashWashParameter = costRewashWash.HasValue ?
                new ObjectParameter("CostRewashWash", costRewashWash) :
                new ObjectParameter("CostRewashWash", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateCustomerInventory_Result>("UpdateCustomerInventory", customerIdParameter, inventoryItemTypeIdParameter, costGeneralWashParameter, costRepeatWashParameter, costStainWashParameter, costRewashWashParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateCustomerLogin, which mixes ints, strings and nullable bools. For example,
        /// isActive true with isLockedOut null sends IsActive 1 and a bool-typed NULL for
        /// IsLockedOut. NULL and false reach the procedure as different values.
        /// </summary>
        public virtual ObjectResult<UpdateCustomerLogin_Result> UpdateCustomerLogin(Nullable<int> customerId, string emailAddress, string password, Nullable<bool> isActive, Nullable<bool> isLockedOut)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            var emailAddressParameter = emailAddress != null ?
                new ObjectParameter("EmailAddress", emailAddress) :
                new ObjectParameter("EmailAddress", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            // The typed null for a bool uses typeof(bool). Without it, the provider would have no
            // type to give the database for a parameter whose value is null.
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            var isLockedOutParameter = isLockedOut.HasValue ?
                new ObjectParameter("IsLockedOut", isLockedOut) :
                new ObjectParameter("IsLockedOut", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateCustomerLogin_Result>("UpdateCustomerLogin", customerIdParameter, emailAddressParameter, passwordParameter, isActiveParameter, isLockedOutParameter);
        }
    
        /// <summary>
        /// Runs UpdateCustomerWorkloadBag, linking a customer login and a workload with a text
        /// reference. The same UniqueReference name is used by AcceptCustomerBag, and each import
        /// binds it separately.
        /// </summary>
        public virtual ObjectResult<UpdateCustomerWorkloadBag_Result> UpdateCustomerWorkloadBag(Nullable<int> customerLoginId, Nullable<int> workloadId, string uniqueReference)
        {
            var customerLoginIdParameter = customerLoginId.HasValue ?
                new ObjectParameter("CustomerLoginId", customerLoginId) :
                new ObjectParameter("CustomerLoginId", typeof(int));
    
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("WorkloadId", workloadId) :
                new ObjectParameter("WorkloadId", typeof(int));
    
            var uniqueReferenceParameter = uniqueReference != null ?
                new ObjectParameter("UniqueReference", uniqueReference) :
                new ObjectParameter("UniqueReference", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateCustomerWorkloadBag_Result>("UpdateCustomerWorkloadBag", customerLoginIdParameter, workloadIdParameter, uniqueReferenceParameter);
        }
    
        /// <summary>
        /// Runs UpdateInventoryItemType with three text labels and an id. It returns only the
        /// integer that the call reports, with no rows. A null id is sent as an int-typed NULL.
        /// </summary>
        public virtual int UpdateInventoryItemType(string category, string itemType, string size, Nullable<int> inventoryItemTypeId)
        {
            var categoryParameter = category != null ?
                new ObjectParameter("Category", category) :
                new ObjectParameter("Category", typeof(string));
    
            var itemTypeParameter = itemType != null ?
                new ObjectParameter("ItemType", itemType) :
                new ObjectParameter("ItemType", typeof(string));
    
            var sizeParameter = size != null ?
                new ObjectParameter("Size", size) :
                new ObjectParameter("Size", typeof(string));
    
            var inventoryItemTypeIdParameter = inventoryItemTypeId.HasValue ?
                new ObjectParameter("InventoryItemTypeId", inventoryItemTypeId) :
                new ObjectParameter("InventoryItemTypeId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateInventoryItemType", categoryParameter, itemTypeParameter, sizeParameter, inventoryItemTypeIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateInvoiceItemCount. UpdateInvoiceItemBadCount further down has the same four
        /// arguments and parameter names, so only the method and import name tell the two apart. A
        /// caller that swaps them compiles cleanly but writes to the other count.
        /// </summary>
        public virtual ObjectResult<UpdateInvoiceItemCount_Result> UpdateInvoiceItemCount(Nullable<int> invoiceId, Nullable<int> inventoryItemTypeId, Nullable<int> count, Nullable<int> operatorLoginId)
        {
            var invoiceIdParameter = invoiceId.HasValue ?
                new ObjectParameter("InvoiceId", invoiceId) :
                new ObjectParameter("InvoiceId", typeof(int));
    
            var inventoryItemTypeIdParameter = inventoryItemTypeId.HasValue ?
                new ObjectParameter("InventoryItemTypeId", inventoryItemTypeId) :
                new ObjectParameter("InventoryItemTypeId", typeof(int));
    
            // Count is sent as given. Null becomes NULL, and 0 and negative values pass through
            // unchanged.
            var countParameter = count.HasValue ?
                new ObjectParameter("Count", count) :
                new ObjectParameter("Count", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateInvoiceItemCount_Result>("UpdateInvoiceItemCount", invoiceIdParameter, inventoryItemTypeIdParameter, countParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateOperatorLogin with a username, a password, a role id and a shift given as
        /// text. Null role and null shift are sent as typed NULLs, not as defaults.
        /// </summary>
        public virtual ObjectResult<UpdateOperatorLogin_Result> UpdateOperatorLogin(string username, string password, Nullable<int> operatorRoleId, string operatorShift)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("Username", username) :
                new ObjectParameter("Username", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var operatorRoleIdParameter = operatorRoleId.HasValue ?
                new ObjectParameter("OperatorRoleId", operatorRoleId) :
                new ObjectParameter("OperatorRoleId", typeof(int));
    
            var operatorShiftParameter = operatorShift != null ?
                new ObjectParameter("OperatorShift", operatorShift) :
                new ObjectParameter("OperatorShift", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateOperatorLogin_Result>("UpdateOperatorLogin", usernameParameter, passwordParameter, operatorRoleIdParameter, operatorShiftParameter);
        }
    
        /// <summary>
        /// Runs UpdateWorkloadItem, which carries both a customer login id and an operator login
        /// id. A call can leave either one null, and each is then sent as its own int-typed NULL.
        /// </summary>
        public virtual ObjectResult<UpdateWorkloadItem_Result> UpdateWorkloadItem(Nullable<int> workloadId, Nullable<int> customerInventoryId, Nullable<int> itemCount, Nullable<int> customerLoginId, Nullable<int> operatorLoginId)
        {
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("WorkloadId", workloadId) :
                new ObjectParameter("WorkloadId", typeof(int));
    
            var customerInventoryIdParameter = customerInventoryId.HasValue ?
                new ObjectParameter("CustomerInventoryId", customerInventoryId) :
                new ObjectParameter("CustomerInventoryId", typeof(int));
    
            var itemCountParameter = itemCount.HasValue ?
                new ObjectParameter("ItemCount", itemCount) :
                new ObjectParameter("ItemCount", typeof(int));
    
            var customerLoginIdParameter = customerLoginId.HasValue ?
                new ObjectParameter("CustomerLoginId", customerLoginId) :
                new ObjectParameter("CustomerLoginId", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            // The five parameters are bound by name to the UpdateWorkloadItem import. The rows
            // come back as UpdateWorkloadItem_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateWorkloadItem_Result>("UpdateWorkloadItem", workloadIdParameter, customerInventoryIdParameter, itemCountParameter, customerLoginIdParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs GetWorkloadInventoryForDispatch by an int dispatch id and returns
        /// WorkloadInventory_Result, the same type as the invoice variant above.
        /// </summary>
        public virtual ObjectResult<WorkloadInventory_Result> GetWorkloadInventoryForDispatch(Nullable<int> dispatchId)
        {
            var dispatchIdParameter = dispatchId.HasValue ?
                new ObjectParameter("DispatchId", dispatchId) :
                new ObjectParameter("DispatchId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<WorkloadInventory_Result>("GetWorkloadInventoryForDispatch", dispatchIdParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerInvoiceById. The only argument is a customer id, sent as CustomerId, and
        /// no invoice id is passed.
        /// </summary>
        public virtual ObjectResult<GetCustomerInvoiceById_Result> GetCustomerInvoiceById(Nullable<int> customerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerInvoiceById_Result>("GetCustomerInvoiceById", customerIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateInvoiceItemBadCount. Its signature is the same as UpdateInvoiceItemCount's;
        /// only the import name differs.
        /// </summary>
        public virtual ObjectResult<UpdateInvoiceItemBadCount_Result> UpdateInvoiceItemBadCount(Nullable<int> invoiceId, Nullable<int> inventoryItemTypeId, Nullable<int> count, Nullable<int> operatorLoginId)
        {
            var invoiceIdParameter = invoiceId.HasValue ?
                new ObjectParameter("InvoiceId", invoiceId) :
                new ObjectParameter("InvoiceId", typeof(int));
    
            var inventoryItemTypeIdParameter = inventoryItemTypeId.HasValue ?
                new ObjectParameter("InventoryItemTypeId", inventoryItemTypeId) :
                new ObjectParameter("InventoryItemTypeId", typeof(int));
    
            var countParameter = count.HasValue ?
                new ObjectParameter("Count", count) :
                new ObjectParameter("Count", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            // Results come back as UpdateInvoiceItemBadCount_Result, a type separate from the one
            // returned by UpdateInvoiceItemCount.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateInvoiceItemBadCount_Result>("UpdateInvoiceItemBadCount", invoiceIdParameter, inventoryItemTypeIdParameter, countParameter, operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs an inventory-for-invoice import that has its own result type, not
        /// WorkloadInventory_Result. Its rows therefore cannot be passed where the shared type is
        /// expected.
        /// </summary>
        public virtual ObjectResult<GetWorkloadInventoryForInvoice_backup_20140820_Result> GetWorkloadInventoryForInvoice_backup_20140820(Nullable<int> invoiceId)
        {
            var invoiceIdParameter = invoiceId.HasValue ?
                new ObjectParameter("InvoiceId", invoiceId) :
                new ObjectParameter("InvoiceId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetWorkloadInventoryForInvoice_backup_20140820_Result>("GetWorkloadInventoryForInvoice_backup_20140820", invoiceIdParameter);
        }
    
        /// <summary>
        /// Calls the SQL Server procedure that updates a stored diagram, identified by name and
        /// owner, with a version and a definition in bytes. The parameter names are lowercase with
        /// underscores, to match that procedure.
        /// </summary>
        public virtual int sp_alterdiagram(string diagramname, Nullable<int> owner_id, Nullable<int> version, byte[] definition)
        {
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            var versionParameter = version.HasValue ?
                new ObjectParameter("version", version) :
                new ObjectParameter("version", typeof(int));
    
            var definitionParameter = definition != null ?
                new ObjectParameter("definition", definition) :
                new ObjectParameter("definition", typeof(byte[]));
    
            // The non-generic ExecuteFunction returns only an int, so nothing else from the
            // procedure reaches the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_alterdiagram", diagramnameParameter, owner_idParameter, versionParameter, definitionParameter);
        }
    
        /// <summary>
        /// Calls the SQL Server procedure that creates a diagram. It takes the same four arguments
        /// as sp_alterdiagram, and a null definition becomes a byte[]-typed NULL.
        /// </summary>
        public virtual int sp_creatediagram(string diagramname, Nullable<int> owner_id, Nullable<int> version, byte[] definition)
        {
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            var versionParameter = version.HasValue ?
                new ObjectParameter("version", version) :
                new ObjectParameter("version", typeof(int));
    
            var definitionParameter = definition != null ?
                new ObjectParameter("definition", definition) :
                new ObjectParameter("definition", typeof(byte[]));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_creatediagram", diagramnameParameter, owner_idParameter, versionParameter, definitionParameter);
        }
    
        /// <summary>
        /// Calls the SQL Server procedure that drops a diagram by name and owner id.
        /// </summary>
        public virtual int sp_dropdiagram(string diagramname, Nullable<int> owner_id)
        {
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_dropdiagram", diagramnameParameter, owner_idParameter);
        }
    
        /// <summary>
        /// Calls sp_helpdiagramdefinition. Because this wrapper uses the non-generic
        /// ExecuteFunction, only an int comes back and no rows are materialised.
        /// </summary>
        public virtual int sp_helpdiagramdefinition(string diagramname, Nullable<int> owner_id)
        {
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_helpdiagramdefinition", diagramnameParameter, owner_idParameter);
        }
    
        /// <summary>
        /// Calls sp_helpdiagrams with an optional name and owner. As with the method above, the
        /// caller receives an int and no row data.
        /// </summary>
        public virtual int sp_helpdiagrams(string diagramname, Nullable<int> owner_id)
        {
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_helpdiagrams", diagramnameParameter, owner_idParameter);
        }
    
        /// <summary>
        /// Calls the SQL Server procedure that renames a diagram. It takes the old name, the owner
        /// id and the new name, and each string may be a typed NULL.
        /// </summary>
        public virtual int sp_renamediagram(string diagramname, Nullable<int> owner_id, string new_diagramname)
        {
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            var new_diagramnameParameter = new_diagramname != null ?
                new ObjectParameter("new_diagramname", new_diagramname) :
                new ObjectParameter("new_diagramname", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_renamediagram", diagramnameParameter, owner_idParameter, new_diagramnameParameter);
        }
    
        /// <summary>
        /// Calls sp_upgraddiagrams. It has no parameters, so ExecuteFunction receives only the
        /// import name.
        /// </summary>
        public virtual int sp_upgraddiagrams()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_upgraddiagrams");
        }
    
        /// <summary>
        /// Runs SendMail. Its argument order is subject, recipients, from address, body and cc,
        /// unlike PLSendMail, which begins with server and from. Because every argument is a
        /// string, mixing up the two orders still compiles but puts the text into the wrong
        /// parameters.
        /// </summary>
        public virtual int SendMail(string p_strSubject, string p_strRecipients, string p_from_address, string p_strBody, string p_cc)
        {
            var p_strSubjectParameter = p_strSubject != null ?
                new ObjectParameter("p_strSubject", p_strSubject) :
                new ObjectParameter("p_strSubject", typeof(string));
    
            var p_strRecipientsParameter = p_strRecipients != null ?
                new ObjectParameter("p_strRecipients", p_strRecipients) :
                new ObjectParameter("p_strRecipients", typeof(string));
    
            var p_from_addressParameter = p_from_address != null ?
                new ObjectParameter("p_from_address", p_from_address) :
                new ObjectParameter("p_from_address", typeof(string));
    
            var p_strBodyParameter = p_strBody != null ?
                new ObjectParameter("p_strBody", p_strBody) :
                new ObjectParameter("p_strBody", typeof(string));
    
            // The cc parameter is optional at this level. A null value is sent as a string-typed
            // NULL.
            var p_ccParameter = p_cc != null ?
                new ObjectParameter("p_cc", p_cc) :
                new ObjectParameter("p_cc", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SendMail", p_strSubjectParameter, p_strRecipientsParameter, p_from_addressParameter, p_strBodyParameter, p_ccParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerPricingPercentages, which takes no parameters, and returns its rows as
        /// GetCustomerPricingPercentages_Result.
        /// </summary>
        public virtual ObjectResult<GetCustomerPricingPercentages_Result> GetCustomerPricingPercentages()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerPricingPercentages_Result>("GetCustomerPricingPercentages");
        }
    
        /// <summary>
        /// Runs UpdateCustomerInventoryByPercentages and records only which operator asked for it.
        /// The result is the reported integer, with no rows.
        /// </summary>
        public virtual int UpdateCustomerInventoryByPercentages(Nullable<int> operatorLoginId)
        {
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateCustomerInventoryByPercentages", operatorLoginIdParameter);
        }
    
        /// <summary>
        /// Runs GetWorkloadInventoryForDispatches. Despite the name, the single argument is a
        /// delivery id, sent as DeliveryId.
        /// </summary>
        public virtual ObjectResult<GetWorkloadInventoryForDispatches_Result> GetWorkloadInventoryForDispatches(Nullable<int> deliveryId)
        {
            var deliveryIdParameter = deliveryId.HasValue ?
                new ObjectParameter("DeliveryId", deliveryId) :
                new ObjectParameter("DeliveryId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetWorkloadInventoryForDispatches_Result>("GetWorkloadInventoryForDispatches", deliveryIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateDispatchDeliveryId with several dispatch ids packed into one string. It
        /// returns an int and no rows.
        /// </summary>
        public virtual int UpdateDispatchDeliveryId(string dispatchIds)
        {
            var dispatchIdsParameter = dispatchIds != null ?
                new ObjectParameter("DispatchIds", dispatchIds) :
                new ObjectParameter("DispatchIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateDispatchDeliveryId", dispatchIdsParameter);
        }
    
        /// <summary>
        /// Runs UpdateDeliveryId with the same single DispatchIds string, but this import returns
        /// UpdateDeliveryId_Result rows.
        /// </summary>
        public virtual ObjectResult<UpdateDeliveryId_Result> UpdateDeliveryId(string dispatchIds)
        {
            var dispatchIdsParameter = dispatchIds != null ?
                new ObjectParameter("DispatchIds", dispatchIds) :
                new ObjectParameter("DispatchIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateDeliveryId_Result>("UpdateDeliveryId", dispatchIdsParameter);
        }
    
        /// <summary>
        /// Runs UpdateDispatchDelivery. This method and the two below share the signature and the
        /// UpdateDispatchDelivery_Result type, and each one calls an import with its own name.
        /// </summary>
        public virtual ObjectResult<UpdateDispatchDelivery_Result> UpdateDispatchDelivery(string dispatchIds)
        {
            var dispatchIdsParameter = dispatchIds != null ?
                new ObjectParameter("DispatchIds", dispatchIds) :
                new ObjectParameter("DispatchIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateDispatchDelivery_Result>("UpdateDispatchDelivery", dispatchIdsParameter);
        }
    
        /// <summary>
        /// Calls the UpdateDispatchDelivery1 import. Only the import name string separates it from
        /// its neighbours, so that string must not be copied between them.
        /// </summary>
        public virtual ObjectResult<UpdateDispatchDelivery_Result> UpdateDispatchDelivery1(string dispatchIds)
        {
            var dispatchIdsParameter = dispatchIds != null ?
                new ObjectParameter("DispatchIds", dispatchIds) :
                new ObjectParameter("DispatchIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateDispatchDelivery_Result>("UpdateDispatchDelivery1", dispatchIdsParameter);
        }
    
        /// <summary>
        /// Calls the UpdateDispatchDelivery2 import with the same DispatchIds string and result
        /// type as the two methods above.
        /// </summary>
        public virtual ObjectResult<UpdateDispatchDelivery_Result> UpdateDispatchDelivery2(string dispatchIds)
        {
            var dispatchIdsParameter = dispatchIds != null ?
                new ObjectParameter("DispatchIds", dispatchIds) :
                new ObjectParameter("DispatchIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateDispatchDelivery_Result>("UpdateDispatchDelivery2", dispatchIdsParameter);
        }
    
        /// <summary>
        /// Runs the workload-inventory-for-dispatches variant that takes the dispatch id as text,
        /// not as an int. A null id becomes a string-typed NULL rather than an int-typed one.
        /// </summary>
        public virtual ObjectResult<GetWorkloadInventoryForDispatches2016_Result> GetWorkloadInventoryForDispatches2016(string dispatchId)
        {
            var dispatchIdParameter = dispatchId != null ?
                new ObjectParameter("DispatchId", dispatchId) :
                new ObjectParameter("DispatchId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetWorkloadInventoryForDispatches2016_Result>("GetWorkloadInventoryForDispatches2016", dispatchIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateCondemnedPrintedForDispatches with a text dispatch id and returns the
        /// reported integer.
        /// </summary>
        public virtual int UpdateCondemnedPrintedForDispatches(string dispatchId)
        {
            var dispatchIdParameter = dispatchId != null ?
                new ObjectParameter("DispatchId", dispatchId) :
                new ObjectParameter("DispatchId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateCondemnedPrintedForDispatches", dispatchIdParameter);
        }
    
        /// <summary>
        /// Runs GetDeliveryNoteCategoriesByBagSeal. The bag ids travel as one string, and any list
        /// inside it is read by the procedure.
        /// </summary>
        public virtual ObjectResult<GetDeliveryNoteCategoriesByBagSeal_Result> GetDeliveryNoteCategoriesByBagSeal(string bagIds)
        {
            var bagIdsParameter = bagIds != null ?
                new ObjectParameter("BagIds", bagIds) :
                new ObjectParameter("BagIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDeliveryNoteCategoriesByBagSeal_Result>("GetDeliveryNoteCategoriesByBagSeal", bagIdsParameter);
        }
    
        /// <summary>
        /// Runs GetWorkloadInventoryForDelivery by an int delivery id and returns its own result
        /// type.
        /// </summary>
        public virtual ObjectResult<GetWorkloadInventoryForDelivery_Result> GetWorkloadInventoryForDelivery(Nullable<int> deliveryId)
        {
            var deliveryIdParameter = deliveryId.HasValue ?
                new ObjectParameter("DeliveryId", deliveryId) :
                new ObjectParameter("DeliveryId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetWorkloadInventoryForDelivery_Result>("GetWorkloadInventoryForDelivery", deliveryIdParameter);
        }
    
        /// <summary>
        /// Runs GetDispatchesReadyToPrint. The parameter name is spelt Customerid, with a lowercase
        /// i, and it must stay that way to bind to the import.
        /// </summary>
        public virtual ObjectResult<GetDispatchesReadyToPrint_Result> GetDispatchesReadyToPrint(Nullable<int> customerid)
        {
            var customeridParameter = customerid.HasValue ?
                new ObjectParameter("Customerid", customerid) :
                new ObjectParameter("Customerid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDispatchesReadyToPrint_Result>("GetDispatchesReadyToPrint", customeridParameter);
        }
    
        /// <summary>
        /// Runs GetDispatchesReadyToExport with its start and end dates as strings. No parsing or
        /// range check happens here, so a start after the end, or a value in the wrong format,
        /// reaches the procedure unchanged.
        /// </summary>
        public virtual ObjectResult<GetDispatchesReadyToExport_Result> GetDispatchesReadyToExport(string startDate, string endDate)
        {
            var startDateParameter = startDate != null ?
                new ObjectParameter("startDate", startDate) :
                new ObjectParameter("startDate", typeof(string));
    
            var endDateParameter = endDate != null ?
                new ObjectParameter("endDate", endDate) :
                new ObjectParameter("endDate", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDispatchesReadyToExport_Result>("GetDispatchesReadyToExport", startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerEmail for a workload. Each row is a single string. If the procedure
        /// yields no rows, FirstOrDefault on the result gives null.
        /// </summary>
        public virtual ObjectResult<string> GetCustomerEmail(Nullable<int> workloadId)
        {
            // The parameter name is lowercase workloadId, unlike WorkloadId elsewhere, to match
            // this import.
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("workloadId", workloadId) :
                new ObjectParameter("workloadId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("GetCustomerEmail", workloadIdParameter);
        }
    
        /// <summary>
        /// Runs CheckCustomerInventoryCost by item type text and workload id. Each row is one
        /// nullable int, so a database NULL comes back as null and not as 0.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> CheckCustomerInventoryCost(string itemType, Nullable<int> workloadid)
        {
            var itemTypeParameter = itemType != null ?
                new ObjectParameter("itemType", itemType) :
                new ObjectParameter("itemType", typeof(string));
    
            var workloadidParameter = workloadid.HasValue ?
                new ObjectParameter("workloadid", workloadid) :
                new ObjectParameter("workloadid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("CheckCustomerInventoryCost", itemTypeParameter, workloadidParameter);
        }
    
        /// <summary>
        /// Runs CheckCustomerInventoryItemCost, which adds a category string to the item type and
        /// workload. For example, ("Sheet", "Linen", 31) sends all three, and a null category is
        /// sent as a string-typed NULL.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> CheckCustomerInventoryItemCost(string itemType, string itemTypeCategory, Nullable<int> workloadid)
        {
            var itemTypeParameter = itemType != null ?
                new ObjectParameter("itemType", itemType) :
                new ObjectParameter("itemType", typeof(string));
    
            var itemTypeCategoryParameter = itemTypeCategory != null ?
                new ObjectParameter("itemTypeCategory", itemTypeCategory) :
                new ObjectParameter("itemTypeCategory", typeof(string));
    
            var workloadidParameter = workloadid.HasValue ?
                new ObjectParameter("workloadid", workloadid) :
                new ObjectParameter("workloadid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("CheckCustomerInventoryItemCost", itemTypeParameter, itemTypeCategoryParameter, workloadidParameter);
        }
    
        /// <summary>
        /// Runs CheckCustomerInventoryItemSizeCost by an item type id rather than by text, together
        /// with the workload id.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> CheckCustomerInventoryItemSizeCost(Nullable<int> itemTypeId, Nullable<int> workloadid)
        {
            var itemTypeIdParameter = itemTypeId.HasValue ?
                new ObjectParameter("itemTypeId", itemTypeId) :
                new ObjectParameter("itemTypeId", typeof(int));
    
            var workloadidParameter = workloadid.HasValue ?
                new ObjectParameter("workloadid", workloadid) :
                new ObjectParameter("workloadid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("CheckCustomerInventoryItemSizeCost", itemTypeIdParameter, workloadidParameter);
        }
    
        /// <summary>
        /// Runs GetCustomerCCEmail. Like GetCustomerEmail, it returns single-string rows for a
        /// workload.
        /// </summary>
        public virtual ObjectResult<string> GetCustomerCCEmail(Nullable<int> workloadId)
        {
            var workloadIdParameter = workloadId.HasValue ?
                new ObjectParameter("workloadId", workloadId) :
                new ObjectParameter("workloadId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("GetCustomerCCEmail", workloadIdParameter);
        }
    
        /// <summary>
        /// Runs UpdateCondemnedPrintedForDelivery with an int delivery id and a text dispatch id.
        /// Either may be null.
        /// </summary>
        public virtual int UpdateCondemnedPrintedForDelivery(Nullable<int> deliveryId, string dispatchId)
        {
            var deliveryIdParameter = deliveryId.HasValue ?
                new ObjectParameter("DeliveryId", deliveryId) :
                new ObjectParameter("DeliveryId", typeof(int));
    
            var dispatchIdParameter = dispatchId != null ?
                new ObjectParameter("DispatchId", dispatchId) :
                new ObjectParameter("DispatchId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateCondemnedPrintedForDelivery", deliveryIdParameter, dispatchIdParameter);
        }
    
        /// <summary>
        /// Runs GetDuplicatePrelists over a date range given as two strings. As with the export
        /// query, no date parsing happens in this method.
        /// </summary>
        public virtual ObjectResult<GetDuplicatePrelists_Result> GetDuplicatePrelists(string startDate, string endDate)
        {
            var startDateParameter = startDate != null ?
                new ObjectParameter("startDate", startDate) :
                new ObjectParameter("startDate", typeof(string));
    
            var endDateParameter = endDate != null ?
                new ObjectParameter("endDate", endDate) :
                new ObjectParameter("endDate", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDuplicatePrelists_Result>("GetDuplicatePrelists", startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Runs CreateDeliveryOperator, linking a delivery, an operator, a device name and a
        /// printer name. It returns the reported integer and no rows.
        /// </summary>
        public virtual int CreateDeliveryOperator(Nullable<int> deliveryId, Nullable<int> operatorLoginId, string deviceName, string posPrinter)
        {
            var deliveryIdParameter = deliveryId.HasValue ?
                new ObjectParameter("DeliveryId", deliveryId) :
                new ObjectParameter("DeliveryId", typeof(int));
    
            var operatorLoginIdParameter = operatorLoginId.HasValue ?
                new ObjectParameter("OperatorLoginId", operatorLoginId) :
                new ObjectParameter("OperatorLoginId", typeof(int));
    
            var deviceNameParameter = deviceName != null ?
                new ObjectParameter("DeviceName", deviceName) :
                new ObjectParameter("DeviceName", typeof(string));
    
            var posPrinterParameter = posPrinter != null ?
                new ObjectParameter("PosPrinter", posPrinter) :
                new ObjectParameter("PosPrinter", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CreateDeliveryOperator", deliveryIdParameter, operatorLoginIdParameter, deviceNameParameter, posPrinterParameter);
        }
    
        /// <summary>
        /// Runs the rptOutstandingOrders report for a customer. Each result row is a single string.
        /// </summary>
        public virtual ObjectResult<string> rptOutstandingOrders(Nullable<int> p_CustomerID)
        {
            var p_CustomerIDParameter = p_CustomerID.HasValue ?
                new ObjectParameter("p_CustomerID", p_CustomerID) :
                new ObjectParameter("p_CustomerID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("rptOutstandingOrders", p_CustomerIDParameter);
        }
    
        /// <summary>
        /// Runs the item-level outstanding orders report with a customer id and a text date range.
        /// Each of the three arguments can be NULL independently.
        /// </summary>
        public virtual ObjectResult<rptOutstandingOrders_Items_Result> rptOutstandingOrders_Items(Nullable<int> p_CustomerID, string p_StartDate, string p_EndDate)
        {
            var p_CustomerIDParameter = p_CustomerID.HasValue ?
                new ObjectParameter("p_CustomerID", p_CustomerID) :
                new ObjectParameter("p_CustomerID", typeof(int));
    
            var p_StartDateParameter = p_StartDate != null ?
                new ObjectParameter("p_StartDate", p_StartDate) :
                new ObjectParameter("p_StartDate", typeof(string));
    
            var p_EndDateParameter = p_EndDate != null ?
                new ObjectParameter("p_EndDate", p_EndDate) :
                new ObjectParameter("p_EndDate", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<rptOutstandingOrders_Items_Result>("rptOutstandingOrders_Items", p_CustomerIDParameter, p_StartDateParameter, p_EndDateParameter);
        }
    
        /// <summary>
        /// Runs the bag reconciliation report for deliveries. It takes the same three p_-prefixed
        /// arguments as the pickups report below.
        /// </summary>
        public virtual ObjectResult<rptBagReconDeliveries_Result> rptBagReconDeliveries(Nullable<int> p_CustomerID, string p_StartDate, string p_EndDate)
        {
            var p_CustomerIDParameter = p_CustomerID.HasValue ?
                new ObjectParameter("p_CustomerID", p_CustomerID) :
                new ObjectParameter("p_CustomerID", typeof(int));
    
            var p_StartDateParameter = p_StartDate != null ?
                new ObjectParameter("p_StartDate", p_StartDate) :
                new ObjectParameter("p_StartDate", typeof(string));
    
            var p_EndDateParameter = p_EndDate != null ?
                new ObjectParameter("p_EndDate", p_EndDate) :
                new ObjectParameter("p_EndDate", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<rptBagReconDeliveries_Result>("rptBagReconDeliveries", p_CustomerIDParameter, p_StartDateParameter, p_EndDateParameter);
        }
    
        /// <summary>
        /// Runs the bag reconciliation report for pickups. Only the import name and the result type
        /// differ from the deliveries report.
        /// </summary>
        public virtual ObjectResult<rptBagReconPickups_Result> rptBagReconPickups(Nullable<int> p_CustomerID, string p_StartDate, string p_EndDate)
        {
            var p_CustomerIDParameter = p_CustomerID.HasValue ?
                new ObjectParameter("p_CustomerID", p_CustomerID) :
                new ObjectParameter("p_CustomerID", typeof(int));
    
            var p_StartDateParameter = p_StartDate != null ?
                new ObjectParameter("p_StartDate", p_StartDate) :
                new ObjectParameter("p_StartDate", typeof(string));
    
            var p_EndDateParameter = p_EndDate != null ?
                new ObjectParameter("p_EndDate", p_EndDate) :
                new ObjectParameter("p_EndDate", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<rptBagReconPickups_Result>("rptBagReconPickups", p_CustomerIDParameter, p_StartDateParameter, p_EndDateParameter);
        }
    }
}
