/*
 * Notice DTOs: the notice read view and its shared create/update input, the admin and user-side
 * list inputs, reader statistics and rows, and the target selector's candidates.
 */
using System;
using System.Collections.Generic;
using RenraTia.Education;
using Volo.Abp.Application.Dtos;

namespace RenraTia.Platform;

/// <summary>公告 DTO。</summary>
public class NoticeDto : EntityDto<Guid>
{
}

/// <summary>公告分页输入（管理员侧）。</summary>
public class GetNoticesInput : PagedAndSortedResultRequestDto
{
}

/// <summary>我的公告分页输入（用户侧）。</summary>
public class GetMyNoticesInput : PagedAndSortedResultRequestDto
{
}

/// <summary>创建/编辑公告入参。</summary>
public class CreateUpdateNoticeDto
{
}

/// <summary>公告查看统计 DTO。</summary>
public class NoticeStatsDto
{
    public int TotalCount { get; set; }
    public int ReadCount { get; set; }
    public int UnreadCount { get; set; }

    /// <summary>阅读率。</summary>
    public decimal ReadRate { get; set; }
}

/// <summary>已读用户明细 DTO。</summary>
public class NoticeReaderDto
{
}

/// <summary>目标选择器候选项 DTO。</summary>
public class NoticeTargetOptionsDto
{
    /// <summary>组织。</summary>
    public List<OrganizationUnitNodeDto> OrganizationUnits { get; set; } = new();

    /// <summary>授课班级。</summary>
    public List<CourseClassDto> Classes { get; set; } = new();

    /// <summary>标签。</summary>
    public List<string> Tags { get; set; } = new();
}
