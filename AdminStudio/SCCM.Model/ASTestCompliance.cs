/*
 * Persists a compliance level with a title, a description and three flags: Active, Default and
 * IsCustom. ASTestComplianceTest rows tie a level to its tests, and ASTestComplianceDisconnected
 * copies these fields together with the OID for use without a session.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A test compliance level of the catalog.</summary>
    public class ASTestCompliance : XPObject
    {
        public ASTestCompliance(Session session) : base(session) { }

        private string _title;
        public string Title { get => _title; set => SetPropertyValue(nameof(Title), ref _title, value); }

        private string _description;
        public string Description { get => _description; set => SetPropertyValue(nameof(Description), ref _description, value); }

        private bool _active;
        public bool Active { get => _active; set => SetPropertyValue(nameof(Active), ref _active, value); }

        private bool _default;
        public bool Default { get => _default; set => SetPropertyValue(nameof(Default), ref _default, value); }

        private bool _isCustom;
        public bool IsCustom { get => _isCustom; set => SetPropertyValue(nameof(IsCustom), ref _isCustom, value); }
    }
}
