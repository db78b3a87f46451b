/*
 * Carries one news item for display, with two values computed from the stored fields.
 */
using System;

namespace Calrarel.Core.ViewModels
{
    public class NewsVm
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string PhotoUrlId { get; set; }
        public int? ComplexId { get; set; }
        public string ComplexName { get; set; }
        /// <summary>
        /// True whenever ComplexId has a value, including zero.
        /// </summary>
        public bool HasComplex => ComplexId.HasValue;
        public DateTime Created { get; set; }
        /// <summary>
        /// Gives two-digit day, two-digit month and four-digit year joined by literal dots, and
        /// drops the time part.
        /// </summary>
        public string NewsDate => Created.ToString("dd.MM.yyyy");
    }
}
