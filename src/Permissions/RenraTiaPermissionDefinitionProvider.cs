/*
 * Registers the platform's permission tree with ABP's permission system under one group, so roles
 * and users can be granted rights by name and application code can check them. The framework calls
 * Define once while it builds the full definition list. Each AddPermission creates a top-level
 * right, and each AddChild nests an operation right under the definition it is called on. Every
 * right carries a MultiTenancySides flag value that decides whether it can be granted and checked
 * on the host side (no current tenant), the tenant side, or both. Display names are localizable
 * strings made through L, so they are translated only when shown.
 */
using RenraTia.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace RenraTia.Permissions;

/// <summary>
/// ABP discovers this provider and runs its Define alongside every other provider's, so each name
/// below must be unique across all of them; a repeated name makes the definition build fail rather
/// than silently merging the two.
/// </summary>
public class RenraTiaPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// The order of calls here is the order in which groups, parents and children appear in the
    /// permission tree. Names are plain string literals with no shared constants, so every
    /// authorization attribute or checker call elsewhere must repeat the exact string. Grants are
    /// stored against the name, so renaming a permission leaves existing grants pointing at a name
    /// that is no longer defined.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        // 租户 CRUD 用 AdminPanel，但 PermissionDefinition.MultiTenancySides 必须至少含 Host。
        // 所以这些租户域组定义实际允许 Tenant + Host，UI 在 AdminPanel 菜单里只暴露给 Admin。
        var myGroup = context.AddGroup("RenraTia", L("Permission:RenraTia"));

        // A parent with Create, Edit and Delete children, all allowed on both sides. This shape
        // repeats for most entities below. The children reuse the shared Permission:Create,
        // Permission:Edit and Permission:Delete keys, so one translation serves every entity.
        // Granting a parent does not grant its children: a role given RenraTia.Subjects and
        // RenraTia.Subjects.Edit still fails a check for RenraTia.Subjects.Create.
        var subjectPermission = myGroup.AddPermission(
            "RenraTia.Subjects",
            L("Permission:Subjects"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // The dotted suffix is only a naming habit. The tree link comes from calling AddChild on
        // subjectPermission, so a name that merely starts with "RenraTia.Subjects." but is added
        // through AddPermission would sit at the top level.
        subjectPermission.AddChild(
            "RenraTia.Subjects.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        subjectPermission.AddChild(
            "RenraTia.Subjects.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        subjectPermission.AddChild(
            "RenraTia.Subjects.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Publishing houses follow the same parent-plus-three shape as subjects, with both sides
        // allowed on the parent and on every child.
        var publishingHousePermission = myGroup.AddPermission(
            "RenraTia.PublishingHouses",
            L("Permission:PublishingHouses"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        publishingHousePermission.AddChild(
            "RenraTia.PublishingHouses.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        publishingHousePermission.AddChild(
            "RenraTia.PublishingHouses.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        publishingHousePermission.AddChild(
            "RenraTia.PublishingHouses.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Textbooks, volumes and units continue the same pattern. Because the flags on parent and
        // children match, a tenant role can be given the full set, and no child is ever hidden on
        // a side where its parent is visible.
        var textbookPermission = myGroup.AddPermission(
            "RenraTia.Textbooks",
            L("Permission:Textbooks"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        textbookPermission.AddChild(
            "RenraTia.Textbooks.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        textbookPermission.AddChild(
            "RenraTia.Textbooks.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        textbookPermission.AddChild(
            "RenraTia.Textbooks.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Volumes repeat the Create, Edit and Delete triple with both sides on parent and
        // children.
        var volumePermission = myGroup.AddPermission(
            "RenraTia.Volumes",
            L("Permission:Volumes"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        volumePermission.AddChild(
            "RenraTia.Volumes.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        volumePermission.AddChild(
            "RenraTia.Volumes.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        volumePermission.AddChild(
            "RenraTia.Volumes.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Units close the textbook-structure block with the same triple, again allowed on both
        // sides.
        var unitPermission = myGroup.AddPermission(
            "RenraTia.Units",
            L("Permission:Units"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        unitPermission.AddChild(
            "RenraTia.Units.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        unitPermission.AddChild(
            "RenraTia.Units.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        unitPermission.AddChild(
            "RenraTia.Units.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 租户教材使用权授权：这是 Host 级授权中心，租户租户侧不暴露。
        var textbookGrantPermission = myGroup.AddPermission(
            "RenraTia.TenantTextbookGrants",
            L("Permission:TenantTextbookGrants"),
            MultiTenancySides.Host);
        // The Manage child is labelled with the generic Permission:Edit key, so the tree shows it
        // as Edit although its name ends in Manage. Parent and child are Host-only, so they cannot
        // be granted to a tenant role, and a check made while a tenant is current returns false.
        textbookGrantPermission.AddChild(
            "RenraTia.TenantTextbookGrants.Manage",
            L("Permission:Edit"),
            MultiTenancySides.Host);

        // 字典管理：租户 AdminPanel 编辑，学校端通过 IDictService/SelectItems 读取
        var dictTypePermission = myGroup.AddPermission(
            "RenraTia.SysDictTypes",
            L("Permission:SysDictTypes"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // The child name is written on the same line as AddChild here, but the call is the same as
        // above. Dictionary types and dictionary data are two separate parents, so editing one
        // does not grant the other.
        dictTypePermission.AddChild("RenraTia.SysDictTypes.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        dictTypePermission.AddChild("RenraTia.SysDictTypes.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        dictTypePermission.AddChild("RenraTia.SysDictTypes.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Dictionary data gets its own Create, Edit and Delete children, independent of the type
        // permissions above even though the two are managed together.
        var dictDataPermission = myGroup.AddPermission(
            "RenraTia.SysDictDatas",
            L("Permission:SysDictDatas"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        dictDataPermission.AddChild("RenraTia.SysDictDatas.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        dictDataPermission.AddChild("RenraTia.SysDictDatas.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        dictDataPermission.AddChild("RenraTia.SysDictDatas.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 门户级入口权限：外部账号不靠角色权限控制，只靠单一入口权限准入。
        myGroup.AddPermission(
            "RenraTia.InstructorPortal.Access",
            L("Permission:InstructorPortal"),
            MultiTenancySides.Tenant);

        // Tenant-only and childless, like the instructor portal entry above it. Access is a single
        // yes-or-no right, and any check made on the host side, where no tenant is current,
        // returns false.
        myGroup.AddPermission(
            "RenraTia.StudentPortal.Access",
            L("Permission:StudentPortal"),
            MultiTenancySides.Tenant);

        // 组织架构（OA 集成入口）：教务/财务口径分组，租户级 CRUD
        var organizationUnitPermission = myGroup.AddPermission(
            "RenraTia.OrganizationUnits",
            L("Permission:OrganizationUnits"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Organization units carry a fourth child beyond the usual triple.
        organizationUnitPermission.AddChild(
            "RenraTia.OrganizationUnits.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        organizationUnitPermission.AddChild(
            "RenraTia.OrganizationUnits.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        organizationUnitPermission.AddChild(
            "RenraTia.OrganizationUnits.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // ManageMembers has its own label key and is a sibling of Edit, so a role can be allowed
        // to rename or move units without being allowed to change who belongs to them, or the
        // other way round.
        organizationUnitPermission.AddChild(
            "RenraTia.OrganizationUnits.ManageMembers",
            L("Permission:ManageMembers"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 岗位（OA 集成）：租户在自己的部门下自定义岗位
        var positionPermission = myGroup.AddPermission(
            "RenraTia.Positions",
            L("Permission:Positions"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Positions repeat the Create, Edit and Delete triple with both sides allowed on the
        // parent and every child.
        positionPermission.AddChild(
            "RenraTia.Positions.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        positionPermission.AddChild(
            "RenraTia.Positions.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        positionPermission.AddChild(
            "RenraTia.Positions.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 站内公告（Host）
        var noticePermission = myGroup.AddPermission(
            "RenraTia.Notices",
            L("Permission:Notices"),
            MultiTenancySides.Host);
        // Notices are Host-only on the parent and all four children, so none of them can be
        // granted to a tenant role.
        noticePermission.AddChild(
            "RenraTia.Notices.Create",
            L("Permission:Create"),
            MultiTenancySides.Host);
        noticePermission.AddChild(
            "RenraTia.Notices.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Host);
        noticePermission.AddChild(
            "RenraTia.Notices.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Host);
        // Publish is a sibling of Edit with its own label, so a role can be limited to drafting
        // notices, or to publishing them, by granting only one of the two.
        noticePermission.AddChild(
            "RenraTia.Notices.Publish",
            L("Permission:Publish"),
            MultiTenancySides.Host);

        // 文件管理
        var fileManagerPermission = myGroup.AddPermission(
            "RenraTia.FileManager",
            L("Permission:FileManager"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // The file manager has only Upload and Delete children, with no Create or Edit, and uses a
        // dedicated Permission:Upload label key.
        fileManagerPermission.AddChild(
            "RenraTia.FileManager.Upload",
            L("Permission:Upload"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        fileManagerPermission.AddChild(
            "RenraTia.FileManager.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 定时任务（Host）
        var scheduledJobPermission = myGroup.AddPermission(
            "RenraTia.ScheduledJobs",
            L("Permission:ScheduledJobs"),
            MultiTenancySides.Host);
        // Scheduled jobs use the usual Create, Edit and Delete triple, all restricted to the host
        // side.
        scheduledJobPermission.AddChild(
            "RenraTia.ScheduledJobs.Create",
            L("Permission:Create"),
            MultiTenancySides.Host);
        scheduledJobPermission.AddChild(
            "RenraTia.ScheduledJobs.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Host);
        scheduledJobPermission.AddChild(
            "RenraTia.ScheduledJobs.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Host);
        // Run is labelled with Permission:RunNow and is independent of Edit, so holding one never
        // implies the other.
        scheduledJobPermission.AddChild(
            "RenraTia.ScheduledJobs.Run",
            L("Permission:RunNow"),
            MultiTenancySides.Host);

        // 数据权限策略
        var dataScopePermission = myGroup.AddPermission(
            "RenraTia.DataScopes",
            L("Permission:DataScopes"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // The single child is named Manage but labelled with the shared Permission:Edit key, the
        // same pairing used for textbook grants.
        dataScopePermission.AddChild(
            "RenraTia.DataScopes.Manage",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 系统监控（Host 查看）
        myGroup.AddPermission(
            "RenraTia.SystemMonitor",
            L("Permission:SystemMonitor"),
            MultiTenancySides.Host);

        // 审计日志（租户查看本租户；Host 可查看全租户的审计日志）
        myGroup.AddPermission(
            "RenraTia.AuditLogs",
            L("Permission:AuditLogs"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 登录会话（Host）
        myGroup.AddPermission(
            "RenraTia.LoginSessions",
            L("Permission:LoginSessions"),
            MultiTenancySides.Host);

        // 安全日志（Host）
        myGroup.AddPermission(
            "RenraTia.SecurityLogs",
            L("Permission:SecurityLogs"),
            MultiTenancySides.Host);

        // 安全设置（Host）
        myGroup.AddPermission(
            "RenraTia.SecuritySettings",
            L("Permission:SecuritySettings"),
            MultiTenancySides.Host);

        // 数据脱敏（租户可看并可申请查看明文）
        var dataMaskingPermission = myGroup.AddPermission(
            "RenraTia.DataMasking",
            L("Permission:DataMasking"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // ViewPlain is a child of DataMasking and allowed on both sides, so a tenant role can be
        // given it without any host-side rights.
        dataMaskingPermission.AddChild(
            "RenraTia.DataMasking.ViewPlain",
            L("Permission:ViewPlainData"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 双因素认证（租户可看自己的 2FA 状态，也可管理本租户成员）
        var twoFactorPermission = myGroup.AddPermission(
            "RenraTia.TwoFactor",
            L("Permission:TwoFactor"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // ResetOthers uses its own label key and is separate from the parent, so holding only
        // RenraTia.TwoFactor does not include resetting other users' two-factor state.
        twoFactorPermission.AddChild(
            "RenraTia.TwoFactor.ResetOthers",
            L("Permission:ResetTwoFactor"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 租户编码规则（Host）
        myGroup.AddPermission(
            "RenraTia.TenantCodeSettings",
            L("Permission:TenantCodeSettings"),
            MultiTenancySides.Host);

        // 发票 OCR 配置（Host）
        myGroup.AddPermission(
            "RenraTia.InvoiceOcrSettings",
            L("Permission:InvoiceOcrSettings"),
            MultiTenancySides.Host);

        // 短信配置（Host）
        myGroup.AddPermission(
            "RenraTia.SmsSettings",
            L("Permission:SmsSettings"),
            MultiTenancySides.Host);

        // 微信公众号配置（Host）
        myGroup.AddPermission(
            "RenraTia.WeChatMpSettings",
            L("Permission:WeChatMpSettings"),
            MultiTenancySides.Host);

        // AI 文件解析配置（Host）
        myGroup.AddPermission(
            "RenraTia.AiSettings",
            L("Permission:AiSettings"),
            MultiTenancySides.Host);

        // 单据编号规则（Host）
        myGroup.AddPermission(
            "RenraTia.NumberingRules",
            L("Permission:NumberingRules"),
            MultiTenancySides.Host);

        // 权限资产化（Host）
        myGroup.AddPermission(
            "RenraTia.PermissionCatalog",
            L("Permission:PermissionCatalog"),
            MultiTenancySides.Host);

        // 字段级权限（Host）
        var fieldSecurityPermission = myGroup.AddPermission(
            "RenraTia.FieldSecurity",
            L("Permission:FieldSecurity"),
            MultiTenancySides.Host);
        // Field security keeps the parent and its Manage child Host-only, with a dedicated label
        // key for the child.
        fieldSecurityPermission.AddChild(
            "RenraTia.FieldSecurity.Manage",
            L("Permission:ManageFieldSecurity"),
            MultiTenancySides.Host);

        // 维护模式（Host）
        var maintenancePermission = myGroup.AddPermission(
            "RenraTia.Maintenance",
            L("Permission:Maintenance"),
            MultiTenancySides.Host);
        // Maintenance follows the same Host-only parent plus Manage child shape, again with its
        // own label key.
        maintenancePermission.AddChild(
            "RenraTia.Maintenance.Manage",
            L("Permission:ManageMaintenance"),
            MultiTenancySides.Host);

        // 系统日志（Host）
        myGroup.AddPermission(
            "RenraTia.SystemLogs",
            L("Permission:SystemLogs"),
            MultiTenancySides.Host);

        // 导入中心（租户可看自己批次；切换租户时 Host 可查看目标租户批次）
        myGroup.AddPermission(
            "RenraTia.Imports",
            L("Permission:Imports"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 文件存储浏览（Host）
        myGroup.AddPermission(
            "RenraTia.FileStorage",
            L("Permission:FileStorage"),
            MultiTenancySides.Host);

        // 导出中心 / 通知中心
        var exportCenterPermission = myGroup.AddPermission(
            "RenraTia.ExportCenter",
            L("Permission:ExportCenter"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // The export center is allowed on both sides. Its Manage child uses the
        // Permission:ManageExports key.
        exportCenterPermission.AddChild(
            "RenraTia.ExportCenter.Manage",
            L("Permission:ManageExports"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Message templates add a fourth child, Send, beside the usual triple. All five
        // definitions allow both sides.
        var templatePermission = myGroup.AddPermission(
            "RenraTia.MessageTemplates",
            L("Permission:MessageTemplates"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        templatePermission.AddChild(
            "RenraTia.MessageTemplates.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        templatePermission.AddChild(
            "RenraTia.MessageTemplates.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        templatePermission.AddChild(
            "RenraTia.MessageTemplates.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Send is independent of Create and Edit, so a role can send with existing templates
        // without being able to change them.
        templatePermission.AddChild(
            "RenraTia.MessageTemplates.Send",
            L("Permission:SendMessage"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // AddPermission returns the new parent definition, so chaining AddChild onto it attaches
        // the child directly. The child definition that AddChild returns is discarded because
        // nothing hangs below it. This chained form is used from here on for every right with a
        // single child.
        myGroup.AddPermission(
            "RenraTia.MessageLogs",
            L("Permission:MessageLogs"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.MessageLogs.Manage",
                L("Permission:MessageLogsManage"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 在线用户（Host）
        myGroup.AddPermission(
            "RenraTia.OnlineUsers",
            L("Permission:OnlineUsers"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.OnlineUsers.ForceLogout",
                L("Permission:ForceLogout"),
                MultiTenancySides.Host);

        // 缓存管理（Host）
        myGroup.AddPermission(
            "RenraTia.Caches",
            L("Permission:Caches"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.Caches.Manage",
                L("Permission:ClearCache"),
                MultiTenancySides.Host);

        // 代码生成器（Host）
        myGroup.AddPermission(
            "RenraTia.CodeGenerator",
            L("Permission:CodeGenerator"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.CodeGenerator.Generate",
                L("Permission:GenerateCode"),
                MultiTenancySides.Host);

        // 版本/套餐（Host）
        myGroup.AddPermission(
            "RenraTia.TenantEditions",
            L("Permission:TenantEditions"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.TenantEditions.Manage",
                L("Permission:ManageEdition"),
                MultiTenancySides.Host);

        // 租户域名绑定（Host）
        myGroup.AddPermission(
            "RenraTia.TenantDomains",
            L("Permission:TenantDomains"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.TenantDomains.Manage",
                L("Permission:ManageTenantDomain"),
                MultiTenancySides.Host);

        // 租户独立数据库（Host）
        myGroup.AddPermission(
            "RenraTia.TenantDatabases",
            L("Permission:TenantDatabases"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.TenantDatabases.Manage",
                L("Permission:ManageTenantDatabase"),
                MultiTenancySides.Host);

        // 内容发布（Host）
        myGroup.AddPermission(
            "RenraTia.ContentPublish",
            L("Permission:ContentPublish"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.ContentPublish.Manage",
                L("Permission:PublishContent"),
                MultiTenancySides.Host);

        // 租户资料（Host）
        myGroup.AddPermission(
            "RenraTia.TenantProfiles.View",
            L("Permission:TenantProfiles"),
            MultiTenancySides.Host);
        // View, Manage, Provision, Migrate, Destructive and Impersonate are six separate top-level
        // permissions, not children of one parent, even though their names share a prefix. Each is
        // granted on its own, and holding Manage does not require or imply View in this tree.
        myGroup.AddPermission(
            "RenraTia.TenantProfiles.Manage",
            L("Permission:TenantProfiles.Manage"),
            MultiTenancySides.Host);
        myGroup.AddPermission(
            "RenraTia.TenantProfiles.Provision",
            L("Permission:TenantProfiles.Provision"),
            MultiTenancySides.Host);
        myGroup.AddPermission(
            "RenraTia.TenantProfiles.Migrate",
            L("Permission:TenantProfiles.Migrate"),
            MultiTenancySides.Host);
        // Destructive and Impersonate stand alone like the rest of this block, so they can be
        // withheld from a role that holds every other tenant-profile right.
        myGroup.AddPermission(
            "RenraTia.TenantProfiles.Destructive",
            L("Permission:TenantProfiles.Destructive"),
            MultiTenancySides.Host);
        myGroup.AddPermission(
            "RenraTia.TenantProfiles.Impersonate",
            L("Permission:TenantProfiles.Impersonate"),
            MultiTenancySides.Host);

        // 商业套餐 / 订单 / 对账（Host）
        myGroup.AddPermission(
            "RenraTia.TenantSubscriptions",
            L("Permission:TenantSubscriptions"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.TenantSubscriptions.Manage",
                L("Permission:ManageSubscription"),
                MultiTenancySides.Host);
        // Subscription orders are Host-only with a Manage child, built with the chained form.
        myGroup.AddPermission(
            "RenraTia.SubscriptionOrders",
            L("Permission:SubscriptionOrders"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.SubscriptionOrders.Manage",
                L("Permission:ManageSubscriptionOrder"),
                MultiTenancySides.Host);
        // Billing reconciliation uses the same Host-only, chained parent-and-Manage shape.
        myGroup.AddPermission(
            "RenraTia.BillingReconciliation",
            L("Permission:BillingReconciliation"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.BillingReconciliation.Manage",
                L("Permission:ManageBillingReconciliation"),
                MultiTenancySides.Host);

        // 租户自助（Tenant 侧：租户管理员自己的续费 / 发票申请 / 账单下载）
        myGroup.AddPermission(
            "RenraTia.MySubscription",
            L("Permission:MySubscription"),
            MultiTenancySides.Tenant);
        // InvoiceRequests and its Manage child are Host-only, while MySubscription above and
        // MyInvoices below are Tenant-only. A single role therefore never needs both sides for
        // this area.
        myGroup.AddPermission(
            "RenraTia.InvoiceRequests",
            L("Permission:InvoiceRequests"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.InvoiceRequests.Manage",
                L("Permission:ManageInvoiceRequest"),
                MultiTenancySides.Host);
        // Tenant-only with no children, so on the host side a check for this name returns false.
        myGroup.AddPermission(
            "RenraTia.MyInvoices",
            L("Permission:MyInvoices"),
            MultiTenancySides.Tenant);

        // 运营评价（租户端提交、Host 端处理）
        var reviewPermission = myGroup.AddPermission(
            "RenraTia.Reviews",
            L("Permission:Reviews"),
            MultiTenancySides.Host | MultiTenancySides.Tenant);
        // The flags are written Host | Tenant here but Tenant | Host elsewhere. Bitwise OR does
        // not depend on order, so both give the same value. Manage is a child of Reviews and is
        // allowed on both sides.
        reviewPermission.AddChild(
            "RenraTia.Reviews.Manage",
            L("Permission:ManageReviews"),
            MultiTenancySides.Host | MultiTenancySides.Tenant);

        // MyReviews is a separate top-level right, not a child of Reviews, so granting it does not
        // involve RenraTia.Reviews or its Manage child.
        myGroup.AddPermission(
            "RenraTia.MyReviews",
            L("Permission:MyReviews"),
            MultiTenancySides.Host | MultiTenancySides.Tenant);

        // Languages are Host-only with a Manage child labelled by Permission:ManageLanguages.
        myGroup.AddPermission(
            "RenraTia.Languages",
            L("Permission:Languages"),
            MultiTenancySides.Host)
            .AddChild(
                "RenraTia.Languages.Manage",
                L("Permission:ManageLanguages"),
                MultiTenancySides.Host);

        // 数据一致性校验（Host）
        myGroup.AddPermission(
            "RenraTia.DatabaseDiff",
            L("Permission:DatabaseDiff"),
            MultiTenancySides.Host);

        // ── 教务购课（管理端：租户侧管理人员操作学生/课程/报名/订单）──
        var studentPermission = myGroup.AddPermission(
            "RenraTia.Students",
            L("Permission:Students"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Student management returns to the parent-plus-triple shape on both sides, for staff
        // working inside a tenant.
        studentPermission.AddChild(
            "RenraTia.Students.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        studentPermission.AddChild(
            "RenraTia.Students.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        studentPermission.AddChild(
            "RenraTia.Students.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Courses repeat the same triple, allowed on both sides.
        var coursePermission = myGroup.AddPermission(
            "RenraTia.Courses",
            L("Permission:Courses"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        coursePermission.AddChild(
            "RenraTia.Courses.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        coursePermission.AddChild(
            "RenraTia.Courses.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        coursePermission.AddChild(
            "RenraTia.Courses.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 教学班
        var classPermission = myGroup.AddPermission(
            "RenraTia.CourseClasses",
            L("Permission:CourseClasses"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Course classes repeat the same triple, allowed on both sides.
        classPermission.AddChild(
            "RenraTia.CourseClasses.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        classPermission.AddChild(
            "RenraTia.CourseClasses.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        classPermission.AddChild(
            "RenraTia.CourseClasses.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // 学年学期
        var termPermission = myGroup.AddPermission(
            "RenraTia.Terms",
            L("Permission:Terms"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Terms repeat the same triple, allowed on both sides.
        termPermission.AddChild(
            "RenraTia.Terms.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        termPermission.AddChild(
            "RenraTia.Terms.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        termPermission.AddChild(
            "RenraTia.Terms.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Enrollments have only Enroll and Edit children, so no delete right exists for them in
        // this tree.
        var enrollmentPermission = myGroup.AddPermission(
            "RenraTia.Enrollments",
            L("Permission:Enrollments"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Enroll uses the colon-separated key Permission:Enrollments:Enroll instead of a shared
        // label. That translation is specific to this one child.
        enrollmentPermission.AddChild(
            "RenraTia.Enrollments.Enroll",
            L("Permission:Enrollments:Enroll"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        enrollmentPermission.AddChild(
            "RenraTia.Enrollments.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Order rights are split by lifecycle step: Create, Pay, Cancel and Refund are separate
        // siblings.
        var enrollmentOrderPermission = myGroup.AddPermission(
            "RenraTia.EnrollmentOrders",
            L("Permission:EnrollmentOrders"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        enrollmentOrderPermission.AddChild(
            "RenraTia.EnrollmentOrders.Create",
            L("Permission:Create"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Pay and Refund use order-specific label keys, while Create and Cancel reuse the shared
        // keys. Changing a shared key's translation therefore affects every entity that uses it.
        enrollmentOrderPermission.AddChild(
            "RenraTia.EnrollmentOrders.Pay",
            L("Permission:EnrollmentOrders:Pay"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        enrollmentOrderPermission.AddChild(
            "RenraTia.EnrollmentOrders.Cancel",
            L("Permission:Cancel"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        // Refund is independent of Pay, so granting one never carries the other.
        enrollmentOrderPermission.AddChild(
            "RenraTia.EnrollmentOrders.Refund",
            L("Permission:EnrollmentOrders:Refund"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // ── 教育运营闭环（课表 / 上课 / 考勤 / 消课 / 报表）──
        myGroup.AddPermission(
            "RenraTia.Schedules",
            L("Permission:Schedules"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.Schedules.Manage",
                L("Permission:Schedules:Manage"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Submit and Manage are separate children, so a role can hold either one alone.
        var attendancePermission = myGroup.AddPermission(
            "RenraTia.Attendances",
            L("Permission:Attendances"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        attendancePermission.AddChild(
            "RenraTia.Attendances.Submit",
            L("Permission:Attendances:Submit"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);
        attendancePermission.AddChild(
            "RenraTia.Attendances.Manage",
            L("Permission:Attendances:Manage"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Consumptions use the chained single-child form, with the Manage child labelled by
        // Permission:Consumptions:Manage.
        myGroup.AddPermission(
            "RenraTia.Consumptions",
            L("Permission:Consumptions"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.Consumptions.Manage",
                L("Permission:Consumptions:Manage"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // The dashboard is one childless right on both sides.
        myGroup.AddPermission(
            "RenraTia.EducationDashboard",
            L("Permission:EducationDashboard"),
            MultiTenancySides.Tenant | MultiTenancySides.Host);

        // TeacherPay is a child of EducationReports, so it can be withheld while the general
        // report right is granted.
        myGroup.AddPermission(
            "RenraTia.EducationReports",
            L("Permission:EducationReports"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.EducationReports.TeacherPay",
                L("Permission:EducationReports:TeacherPay"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // ── 讲师端认领 / 课评 / 主题库 ──
        myGroup.AddPermission(
            "RenraTia.Instructors",
            L("Permission:Instructors"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.Instructors.Manage",
                L("Permission:Instructors:Manage"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // Lesson reviews use the chained single-child form on both sides, with a Manage child.
        myGroup.AddPermission(
            "RenraTia.LessonReviews",
            L("Permission:LessonReviews"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.LessonReviews.Manage",
                L("Permission:LessonReviews:Manage"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // ── 学生请假 ──
        // 学生自己 add / cancel 走 self-service（按 School 数据级策略 + EligibilityService 双重校验）；
        // 管理者审批 / 看全量 用 Manage 子权限
        myGroup.AddPermission(
            "RenraTia.StudentLeaves",
            L("Permission:StudentLeaves"),
            MultiTenancySides.Tenant | MultiTenancySides.Host)
            .AddChild(
                "RenraTia.StudentLeaves.Manage",
                L("Permission:StudentLeaves:Manage"),
                MultiTenancySides.Tenant | MultiTenancySides.Host);

        // ── API 网关（Host 侧维护对接客户端 / 调用日志） ──────────────────────
        var apiClientPermission = myGroup.AddPermission(
            "RenraTia.ApiClients",
            L("Permission:ApiClients"),
            MultiTenancySides.Host);
        // API clients are Host-only on the parent and on all four children.
        apiClientPermission.AddChild(
            "RenraTia.ApiClients.Create",
            L("Permission:Create"),
            MultiTenancySides.Host);
        apiClientPermission.AddChild(
            "RenraTia.ApiClients.Edit",
            L("Permission:Edit"),
            MultiTenancySides.Host);
        apiClientPermission.AddChild(
            "RenraTia.ApiClients.Delete",
            L("Permission:Delete"),
            MultiTenancySides.Host);
        // ResetSecret is a fourth sibling beside Edit, so changing a client's settings and
        // resetting its secret are granted separately.
        apiClientPermission.AddChild(
            "RenraTia.ApiClients.ResetSecret",
            L("Permission:ResetSecret"),
            MultiTenancySides.Host);
        // Call logs are a childless Host-only right and are not nested under ApiClients, so they
        // are granted independently of client management.
        myGroup.AddPermission(
            "RenraTia.ApiCallLogs",
            L("Permission:ApiCallLogs"),
            MultiTenancySides.Host);
    }

    /// <summary>
    /// Wraps LocalizableString.Create for RenraTiaResource so each call above passes only a key.
    /// The string is resolved against the current culture when it is displayed, not when Define
    /// runs.
    /// </summary>
    private static LocalizableString L(string name)
        => LocalizableString.Create<RenraTiaResource>(name);
}
