#!/bin/sh
echo "Parms: $PP_PARMS  Global: $PP_GLOBAL"
echo "Comment: $PROCESSCOMMENT"
cat <<PARMS
$RUNDATE
$EXTRACT
PARMS
echo "extract done"
