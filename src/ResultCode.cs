/*
 * Enum of result codes where Sucesso is zero, so an unassigned ResultCode reads as Sucesso.
 */
namespace Solribex.Cursos.Mensagem;

public enum ResultCode
{
    Sucesso,
    ErroInesperado,
    ErroAoCriar,
    ErroAoAtualizar,
    ErroAoExcluir,
    NaoEncontrado,
    NaoAutorizado,
    NaoAutenticado,
    ProibidoDataNoPassado,
    ParametroIncorreto,
    NaoHaContratoVigente,
    AlteracaoNaoPermitida,
    ContratoQtdAulasInconsistente,
}
