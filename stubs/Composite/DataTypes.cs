// Stand-in for the host library (assembly Composite): the host's data types that the generated
// classes store, wrap and serialize, with the properties that they read and write.
using System;

namespace Composite.Data.Types
{
    public interface ISchedule : IData
    {
        Guid Id { get; set; }
        Guid DataTypeId { get; set; }
        Guid WorkflowInstanceId { get; set; }
        string DataId { get; set; }
        string LocaleCultureName { get; set; }
    }

    public interface IPublishSchedule : ISchedule
    {
        DateTime PublishDate { get; set; }
    }

    public interface IUnpublishSchedule : ISchedule
    {
        DateTime UnpublishDate { get; set; }
    }

    public interface ICompositionContainer : IData
    {
        Guid Id { get; set; }
        string Label { get; set; }
    }

    public interface ICustomFunctionCallEditorMapping : IData
    {
        string FunctionName { get; set; }
        string CustomEditorPath { get; set; }
        int? Width { get; set; }
        int? Height { get; set; }
    }

    public interface IDataItemTreeAttachmentPoint : IData
    {
        Guid Id { get; set; }
        string TreeId { get; set; }
        string Position { get; set; }
        string InterfaceType { get; set; }
        string KeyValue { get; set; }
    }

    public interface IFlowInformation : IData
    {
        Guid Id { get; set; }
        string Username { get; set; }
        string ConsoleId { get; set; }
        string SerializedFlowToken { get; set; }
        string SerializedEntityToken { get; set; }
        string SerializedActionToken { get; set; }
        DateTime TimeStamp { get; set; }
    }

    public interface IFolderWhiteList : IData
    {
        string KeyName { get; set; }
        string TildeBasedPath { get; set; }
    }

    public interface IGeneratedTypeWhiteList : IData
    {
        string TypeManagerTypeName { get; set; }
    }

    public interface IHostnameBinding : IData
    {
        Guid Id { get; set; }
        string Hostname { get; set; }
        string Culture { get; set; }
        string PageNotFoundUrl { get; set; }
        string Aliases { get; set; }
        Guid HomePageId { get; set; }
        bool IncludeHomePageInUrl { get; set; }
        bool IncludeCultureInUrl { get; set; }
    }

    public interface IInlineFunction : IData
    {
        Guid Id { get; set; }
        string Name { get; set; }
        string Namespace { get; set; }
        string Description { get; set; }
        string CodePath { get; set; }
    }

    public interface IInlineFunctionAssemblyReference : IData
    {
        Guid Id { get; set; }
        Guid Function { get; set; }
        string Name { get; set; }
        string Location { get; set; }
    }

    public interface ILockingInformation : IData
    {
        Guid Id { get; set; }
        string SerializedEntityToken { get; set; }
        string SerializedOwnerId { get; set; }
        string Username { get; set; }
    }

    public interface IMediaFileData : IData
    {
        Guid Id { get; set; }
        string FolderPath { get; set; }
        string FileName { get; set; }
        string Title { get; set; }
        string Description { get; set; }
        string CultureInfo { get; set; }
        string MimeType { get; set; }
        int? Length { get; set; }
        DateTime? CreationTime { get; set; }
        DateTime? LastWriteTime { get; set; }
    }

    public interface IMediaFolderData : IData
    {
        Guid Id { get; set; }
        string Path { get; set; }
        string Title { get; set; }
        string Description { get; set; }
    }

    public interface IMethodBasedFunctionInfo : IData
    {
        Guid Id { get; set; }
        string Type { get; set; }
        string MethodName { get; set; }
        string Namespace { get; set; }
        string UserMethodName { get; set; }
    }

    public interface INamedFunctionCall : IData
    {
        Guid XsltFunctionId { get; set; }
        string Name { get; set; }
        string SerializedFunction { get; set; }
    }

    public interface IPackageServerSource : IData
    {
        Guid Id { get; set; }
        string Url { get; set; }
    }

    public interface IPage : IData
    {
        Guid Id { get; set; }
        Guid TemplateId { get; set; }
        Guid PageTypeId { get; set; }
        string PublicationStatus { get; set; }
        string ChangedBy { get; set; }
        string Title { get; set; }
        string MenuTitle { get; set; }
        string UrlTitle { get; set; }
        string FriendlyUrl { get; set; }
        string Description { get; set; }
        string SourceCultureName { get; set; }
        DateTime ChangeDate { get; set; }
    }

    public interface IPageFolderDefinition : IData
    {
        Guid Id { get; set; }
        Guid PageId { get; set; }
        Guid FolderTypeId { get; set; }
    }

    public interface IPageMetaDataDefinition : IData
    {
        Guid Id { get; set; }
        Guid DefiningItemId { get; set; }
        Guid MetaDataContainerId { get; set; }
        Guid MetaDataTypeId { get; set; }
        string Name { get; set; }
        string Label { get; set; }
        int StartLevel { get; set; }
        int Levels { get; set; }
    }

    public interface IPagePlaceholderContent : IData
    {
        Guid PageId { get; set; }
        string PublicationStatus { get; set; }
        string ChangedBy { get; set; }
        string PlaceHolderId { get; set; }
        string Content { get; set; }
        string SourceCultureName { get; set; }
        DateTime ChangeDate { get; set; }
    }

    public interface IPageStructure : IData
    {
        Guid Id { get; set; }
        Guid ParentId { get; set; }
        int LocalOrdering { get; set; }
    }

    public interface IPageTemplate : IData
    {
        Guid Id { get; set; }
        string Title { get; set; }
        string PageTemplateFilePath { get; set; }
    }

    public interface IXmlPageTemplate : IData
    {
        Guid Id { get; set; }
        string Title { get; set; }
        string PageTemplateFilePath { get; set; }
    }

    public interface IPageTemplateFile : IData
    {
        string FolderPath { get; set; }
        string FileName { get; set; }
    }

    public interface IPageType : IData
    {
        Guid Id { get; set; }
        Guid DefaultTemplateId { get; set; }
        Guid DefaultChildPageType { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string HomepageRelation { get; set; }
        bool Available { get; set; }
        bool PresetMenuTitle { get; set; }
    }

    public interface IPageTypeDataFolderTypeLink : IData
    {
        Guid Id { get; set; }
        Guid PageTypeId { get; set; }
        Guid DataTypeId { get; set; }
    }

    public interface IPageTypeMetaDataTypeLink : IData
    {
        Guid Id { get; set; }
        Guid PageTypeId { get; set; }
        Guid DataTypeId { get; set; }
        string Name { get; set; }
    }

    public interface IPageTypeDefaultPageContent : IData
    {
        Guid Id { get; set; }
        Guid PageTypeId { get; set; }
        string PlaceHolderId { get; set; }
        string Content { get; set; }
    }

    public interface IPageTypePageTemplateRestriction : IData
    {
        Guid Id { get; set; }
        Guid PageTypeId { get; set; }
        Guid PageTemplateId { get; set; }
    }

    public interface IPageTypeParentRestriction : IData
    {
        Guid Id { get; set; }
        Guid PageTypeId { get; set; }
        Guid AllowedParentPageTypeId { get; set; }
    }

    public interface IPageTypeTreeLink : IData
    {
        Guid Id { get; set; }
        Guid PageTypeId { get; set; }
        string TreeId { get; set; }
    }

    public interface IParameter : IData
    {
        Guid OwnerId { get; set; }
        Guid ParameterId { get; set; }
        string Name { get; set; }
        string Label { get; set; }
        string HelpText { get; set; }
        string TypeManagerName { get; set; }
        string WidgetFunctionMarkup { get; set; }
        string DefaultValueFunctionMarkup { get; set; }
        string TestValueFunctionMarkup { get; set; }
        int Position { get; set; }
    }

    public interface ISearchEngineOptimizationKeyword : IData
    {
        string Keyword { get; set; }
        string SourceCultureName { get; set; }
    }

    public interface ISqlConnection : IData
    {
        Guid Id { get; set; }
        bool IsMsSql { get; set; }
        string EncryptedConnectionString { get; set; }
        string Name { get; set; }
    }

    public interface ISqlFunctionInfo : IData
    {
        Guid Id { get; set; }
        Guid ConnectionId { get; set; }
        string Name { get; set; }
        string Command { get; set; }
        string Namespace { get; set; }
        string Description { get; set; }
        bool IsStoredProcedure { get; set; }
        bool ReturnsXml { get; set; }
        bool IsQuery { get; set; }
    }

    public interface ISystemActiveLocale : IData
    {
        Guid Id { get; set; }
        string CultureName { get; set; }
        string UrlMappingName { get; set; }
        bool IsDefault { get; set; }
    }

    public interface ITaskItem : IData
    {
        Guid Id { get; set; }
        string TaskId { get; set; }
        string TaskManagerType { get; set; }
        string SerializedFlowToken { get; set; }
        DateTime StartTime { get; set; }
    }

    public interface IUrlConfiguration : IData
    {
        Guid Id { get; set; }
        string PageUrlSuffix { get; set; }
    }

    public interface IUser : IData
    {
        Guid Id { get; set; }
        string Username { get; set; }
        string Name { get; set; }
        string Email { get; set; }
        string Group { get; set; }
        string EncryptedPassword { get; set; }
        string PasswordHashSalt { get; set; }
        bool IsLocked { get; set; }
        int LockoutReason { get; set; }
        DateTime LastPasswordChangeDate { get; set; }
    }

    public interface IUserActiveLocale : IData
    {
        Guid Id { get; set; }
        string Username { get; set; }
        string CultureName { get; set; }
    }

    public interface IUserActivePerspective : IData
    {
        Guid Id { get; set; }
        string Username { get; set; }
        string SerializedEntityToken { get; set; }
    }

    public interface IUserConsoleInformation : IData
    {
        Guid Id { get; set; }
        string Username { get; set; }
        string ConsoleId { get; set; }
        DateTime TimeStamp { get; set; }
    }

    public interface IUserDeveloperSettings : IData
    {
        string Username { get; set; }
        string LastSpecifiedNamespace { get; set; }
    }

    public interface IUserGroup : IData
    {
        Guid Id { get; set; }
        string Name { get; set; }
    }

    public interface IUserGroupActivePerspective : IData
    {
        Guid Id { get; set; }
        Guid UserGroupId { get; set; }
        string SerializedEntityToken { get; set; }
    }

    public interface IUserGroupPermissionDefinition : IData
    {
        Guid Id { get; set; }
        Guid UserGroupId { get; set; }
        string SerializedEntityToken { get; set; }
    }

    public interface IUserGroupPermissionDefinitionPermissionType : IData
    {
        Guid Id { get; set; }
        Guid UserGroupPermissionDefinitionId { get; set; }
        string PermissionTypeName { get; set; }
    }

    public interface IUserPasswordHistory : IData
    {
        Guid Id { get; set; }
        Guid UserId { get; set; }
        string PasswordHash { get; set; }
        string PasswordSalt { get; set; }
        DateTime SetDate { get; set; }
    }

    public interface IUserPermissionDefinition : IData
    {
        Guid Id { get; set; }
        string Username { get; set; }
        string SerializedEntityToken { get; set; }
    }

    public interface IUserPermissionDefinitionPermissionType : IData
    {
        Guid Id { get; set; }
        Guid UserPermissionDefinitionId { get; set; }
        string PermissionTypeName { get; set; }
    }

    public interface IUserSettings : IData
    {
        string Username { get; set; }
        string CultureName { get; set; }
        string C1ConsoleUiLanguage { get; set; }
        string CurrentActiveLocaleCultureName { get; set; }
        string ForeignLocaleCultureName { get; set; }
    }

    public interface IUserUserGroupRelation : IData
    {
        Guid UserId { get; set; }
        Guid UserGroupId { get; set; }
    }

    public interface IVisualFunction : IData
    {
        Guid Id { get; set; }
        string Name { get; set; }
        string Namespace { get; set; }
        string Description { get; set; }
        string TypeManagerName { get; set; }
        string XhtmlTemplate { get; set; }
        string OrderbyFieldName { get; set; }
        int MaximumItemsToList { get; set; }
        bool OrderbyAscending { get; set; }
    }

    public interface IWhiteListedLocale : IData
    {
        string CultureName { get; set; }
    }

    public interface IXsltFunction : IData
    {
        Guid Id { get; set; }
        string Name { get; set; }
        string Namespace { get; set; }
        string Description { get; set; }
        string OutputXmlSubType { get; set; }
        string XslFilePath { get; set; }
    }

    public interface IFile : IData
    {
    }

    /// <summary>Only named by the blank file record's attribute.</summary>
    public sealed class IFileEmptyDataClassFileStreamManager
    {
    }

    /// <summary>Base of the blank file records.</summary>
    [Serializable]
    public abstract class IFileEmptyDataClassBase
    {
        protected abstract Type _InterfaceType { get; }

        public DataSourceId DataSourceId { get; set; }
    }
}

namespace Composite.Data.ProcessControlled
{
    public interface IProcessControlled : IData
    {
    }

    public interface IPublishControlled : IProcessControlled
    {
        string PublicationStatus { get; set; }
    }

    public interface ILocalizedControlled : IProcessControlled
    {
        string SourceCultureName { get; set; }
    }
}

namespace Composite.Plugins.WebClient.SessionStateProviders.DefaultSessionStateProvider
{
    public interface ISessionStateEntry : Composite.Data.IData
    {
        Guid Id { get; set; }
        DateTime ExpirationDate { get; set; }
        string SerializedValue { get; set; }
    }
}
