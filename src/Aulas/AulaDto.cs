/*
 * Mutable transfer object whose setters raise change notifications through the PropertyChanged
 * weaver.
 */
using System.Collections.ObjectModel;
using PropertyChanged;

namespace Solribex.Cursos.Mensagem.Aulas
{
    [AddINotifyPropertyChangedInterface]
    public class AulaDto
    {
        public int Id { get; set; }
        public int IdProfessor { get; set; }
        public string? Nome { get; set; }
        /// <summary>
        /// Because it is required, every object initializer must set DataHora.
        /// </summary>
        public required DateTime DataHora { get; set; }
        /// <summary>
        /// It starts as an empty collection, so callers can add items without a null check.
        /// </summary>
        public Collection<ParticipacaoDto> Participacoes { get; set; } = [];
    }
}
