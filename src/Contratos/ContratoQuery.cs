/*
 * Query messages for ContratoDto results: a single one by Id, a page, all of them, or those
 * filtered by IdAluno, IdProfessor or both.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Contratos
{
    public record ContratoQueryGetByID(int Id): Query<ContratoDto>;
    public record ContratoQueryGetMany(int Top, int Skip): Query<IEnumerable<ContratoDto>>;
    public record ContratoQueryGetAll() : Query<IEnumerable<ContratoDto>>;
    /// <summary>
    /// VigenteEm is optional and defaults to null, so callers may leave the date out; the two
    /// records below follow the same rule.
    /// </summary>
    public record ContratoQueryGetByAluno(int IdAluno, DateTime? VigenteEm = default): Query<IEnumerable<ContratoDto>>;
    public record ContratoQueryGetByProfessor(int IdProfessor, DateTime? VigenteEm = default): Query<IEnumerable<ContratoDto>>;
    public record ContratoQueryGetByAlunoProfessor(int IdAluno, int IdProfessor, DateTime? VigenteEm = default): Query<IEnumerable<ContratoDto>>;
}
